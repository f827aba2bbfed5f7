/*
 * Presents a queued prospect conversion that did not fully complete as a resolvable error. Error
 * combines a localized message with the customer number and failure text. The ignore, retry and
 * cancel actions write Ignored, Failed or Completed into Conversion_Status and save locally.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
    public class ProspectConversionFailureResolvableBO : ResolvableBO, IIgnorableResolvableBO
    {
        public ProspectConversionFailureResolvableBO(BusinessObj referenceBO, string idColValue)
            : base(referenceBO, idColValue)
        { }

        public override string Error
        {
            get
            {
                var conversion = ReferenceBO as QueuedProspectConversion;
                // The as cast and null-conditional reads keep a mismatched record type from
                // throwing; the missing values concatenate as empty text.
                return ResourceMessages.CouldNotFullyCompleteConversionResourcesEtcNotCopiedToCustomer + " " + conversion?.Vals.Customer_Num + ". " + conversion?.Vals.Failure_Message;
            }
        }

        public string ShortError { get { return ResourceStrings.ProspectConversionError; } }

        public void IgnoreError()
        {
            ReferenceBO.SetValue(QueuedProspectConversion.Cols.Conversion_Status.Name, Conversion_Statuss.Ignored);
            ReferenceBO.SaveLocal();
        }

        public void MarkForRetry()
        {
            ReferenceBO.SetValue(QueuedProspectConversion.Cols.Conversion_Status.Name, Conversion_Statuss.Failed);
            ReferenceBO.SaveLocal();
        }

        public void Cancel()
        {
            ReferenceBO.SetValue(QueuedProspectConversion.Cols.Conversion_Status.Name, Conversion_Statuss.Completed);
            ReferenceBO.SaveLocal();
        }
    }
}
