/*
 * Presents a failed queued sales-document transfer as a resolvable error. Error reads the document
 * number and failure text from the typed record. The ignore, retry and cancel actions set
 * Transfer_Status to Ignored, Failed or Completed and save the record locally.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
    public class DocTransferFailureResolvableBO : ResolvableBO, IIgnorableResolvableBO
    {
        public DocTransferFailureResolvableBO(BusinessObj referenceBO, string idColValue) : base (referenceBO, idColValue)
        { }

        public override string Error
        {
            get
            {
                var queuedDoc = ReferenceBO as QueuedSalesDocumentTransfer;
                // If ReferenceBO is not a QueuedSalesDocumentTransfer, both lookups yield null,
                // which concatenates as empty text, so the result is just the prefix text, a space
                // and ". ".
                return ResourceStrings.CouldNotTransferDocument + " " + queuedDoc?.Vals.Sales_Doc_Num + ". " + queuedDoc?.Vals.Failure_Message;
            }
        }

        public string ShortError { get { return ResourceStrings.DocumentNotTransferred; } }

        public void IgnoreError()
        {
            ReferenceBO.SetValue(QueuedSalesDocumentTransfer.Cols.Transfer_Status.Name, Transfer_Statuss.Ignored);
            ReferenceBO.SaveLocal();
        }

        public void MarkForRetry()
        {
            ReferenceBO.SetValue(QueuedSalesDocumentTransfer.Cols.Transfer_Status.Name, Transfer_Statuss.Failed);
            ReferenceBO.SaveLocal();
        }

        public void Cancel()
        {
            ReferenceBO.SetValue(QueuedSalesDocumentTransfer.Cols.Transfer_Status.Name, Transfer_Statuss.Completed);
            ReferenceBO.SaveLocal();
        }
    }
}
