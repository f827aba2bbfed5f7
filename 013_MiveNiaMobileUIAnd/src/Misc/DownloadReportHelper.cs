using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// What can be done with a report once it is downloaded: open it or send it to another app.
    /// </summary>
    public static class DownloadReportHelper
    {
        // The file is handed to other apps through the app's file provider.
        public static void ShowOptionsMenu(Activity activity, string filename)
        {
            var uri = FileProvider.GetUriForFile(activity, activity.ApplicationContext.PackageName + ".fileprovider", new Java.IO.File(filename));

            new AlertDialog.Builder(activity)
                .SetTitle(System.IO.Path.GetFileName(filename))
                .SetItems(new[] { ResourceStrings.Open, ResourceControls.Send }, (sender, args) =>
                {
                    Intent intent;
                    if (args.Which == 0)
                    {
                        intent = new Intent(Intent.ActionView, uri);
                    }
                    else
                    {
                        intent = new Intent(Intent.ActionSend);
                        intent.SetType("application/pdf");
                        intent.PutExtra(Intent.ExtraStream, uri);
                    }
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);

                    activity.TryStartActivity(Intent.CreateChooser(intent, ResourceMessages.OpenWith));
                })
                .SetNegativeButton(ResourceControls.Cancel, (sender, args) => { })
                .Show();
        }
    }
}
