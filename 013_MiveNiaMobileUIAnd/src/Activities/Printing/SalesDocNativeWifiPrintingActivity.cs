/*
 * Prints a sales document. The intent carries only its number, and the document itself is read
 * from local settings under the "document" key. Offline, the PDF is built on the device by
 * PdfGenerator.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using System;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    [Activity(
        Label = "Print Sales Document",
        ConfigurationChanges = ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize)]
    public class SalesDocNativeWifiPrintingActivity : NativeWifiPrintingActivity<SalesDocument>
    {
        protected override string ReportType
        {
            get
            {
                return "Sales Document";
            }
        }

        protected override OperationResult InitFromIntent(Intent intent)
        {
            // Reads the activity's own Intent, not the intent argument.
            if (this.Intent.HasExtra("salesDocNum"))
            {
                _busObjToPrint = new SalesDocument();
                // Read from local settings, not from the intent. A blank value leaves a new, empty
                // SalesDocument.
                _serializedBo = LocalSettingsController.GetString("document", string.Empty);

                if (!string.IsNullOrWhiteSpace(_serializedBo))
                    _busObjToPrint.Deserialize(_serializedBo);

                string salesDocNum = this.Intent.GetStringExtra("salesDocNum");

                // The stored document must carry the same number as the intent, so a stored
                // document for a different number fails to load.
                if (!string.IsNullOrWhiteSpace(salesDocNum) && _busObjToPrint.Vals.Sales_Doc_Num.Equals(salesDocNum))
                {
                    _reportName = salesDocNum;
                    return OperationResult.GetSuccessResult();
                }
            }

            return OperationResult.GetFailureResult(ResourceMessages.CannotLoadSalesDocument);
        }

        protected override OperationResult<byte[]> GenerateOfflineReport()
        {
            try
            {
                PdfGenerator generator = new PdfGenerator();
                // Builds the PDF locally from the deserialized document. Any exception becomes a
                // failed result.
                byte[] buffer = generator.GenerateBytes(_busObjToPrint);
                return OperationResult<byte[]>.GetSuccessResult(buffer);
            }
            catch (Exception ex)
            {
                return OperationResult<byte[]>.GetResultForException(ex);
            }
        }


        public override void Finish()
        {
            // Clears the stored document before the base Finish deletes the cache file.
            LocalSettingsController.Remove("document");
            base.Finish();
        }
    }
}
