/*
 * Wraps a failed queued document forward so it can be shown and handled as a sync error. Error
 * builds a localized message from the record's document number and failure text. The three
 * IIgnorableResolvableBO actions each write a new Status to the reference record and then save it
 * locally.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
    class DocForwardFailureResolvableBO : ResolvableBO, IIgnorableResolvableBO
    {
        public DocForwardFailureResolvableBO(BusinessObj referenceBO, string idColValue) : base(referenceBO, idColValue)
        {
        }

        public override string Error
        { 
            get
            { 
                var salesDoc = ReferenceBO[QueuedForward.Cols.Sales_Doc_Num.Name];
                var failureMessage = ReferenceBO[QueuedForward.Cols.Failure_Message.Name];
                return string.Format("{0} {1}. {2}", ResourceMessages.CouldNotForwardDocument, salesDoc, failureMessage); 
            }
            // Assignments are discarded, so Error is always rebuilt from the current record
            // values.
            protected set { }
        }

        public string ShortError { get { return ResourceStrings.DocumentNotForwarded; } }

        #region IIgnorableResolvableBO

        public void IgnoreError()
        {
            ReferenceBO[QueuedForward.Cols.Status.Name] = Statuss.Ignored;
            ReferenceBO.SaveLocal();
        }

        public void MarkForRetry()
        {
            ReferenceBO[QueuedForward.Cols.Status.Name] = Statuss.Failed;
            ReferenceBO.SaveLocal();
        }

        public void Cancel()
        {
            // Cancel stores Sent, unlike the Failed of MarkForRetry or the Ignored of IgnoreError.
            ReferenceBO[QueuedForward.Cols.Status.Name] = Statuss.Sent;
            ReferenceBO.SaveLocal();
        }

        #endregion
    }
}
