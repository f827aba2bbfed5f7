/*
 * Prints an opportunity, passed in as a serialized string in the "Opportunity" intent extra, using
 * reports of type "Opportunity". Offline printing is refused.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    [Activity(
        Label = "Print Opportunity",
        ConfigurationChanges = ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize)]
    public class OpportunityNativeWifiPrintingActivity : NativeWifiPrintingActivity<Opportunity>
    {
        protected override string ReportType
        {
            get
            {
                // Filters the report list to rows whose Report_Type is "Opportunity".
                return "Opportunity";
            }
        }

        protected override OperationResult InitFromIntent(Intent intent)
        {
            if (intent.HasExtra("Opportunity"))
            {
                _busObjToPrint = new Opportunity();
                _serializedBo = intent.GetStringExtra("Opportunity");

                if (!string.IsNullOrWhiteSpace(_serializedBo))
                {
                    _busObjToPrint.Deserialize(_serializedBo);
                    // The opportunity number becomes the print job and file name.
                    _reportName = _busObjToPrint.Vals.Opportunity_Number;

                    return OperationResult.GetSuccessResult();
                }
            }

            // Reached when the extra is missing or blank.
            return OperationResult.GetFailureResult(ResourceMessages.BusinessObjectCannotBeLoaded);
        }

        protected override OperationResult<byte[]> GenerateOfflineReport()
        {
            // Always fails, so printing while offline only shows this message.
            return OperationResult<byte[]>.GetFailureResult(ResourceMessages.ThisFeatureIsCurrentlyNotSupportedOffline);
        }
    }
}
