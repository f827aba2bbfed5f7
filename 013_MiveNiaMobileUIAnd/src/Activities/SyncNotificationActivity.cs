using Android.App;
using Android.Content;
using Android.OS;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// Shows how a sync to the offline database ended (SyncFinishBroadcastReciever starts it with
    /// the result). When the sync asked to log off or to go offline, OK returns to the login
    /// screen, where the offline database is logged into; otherwise the screen just closes.
    /// </summary>
    [Activity(Label = "Synchronization")]
    public class SyncNotificationActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var backToLogin = Intent.GetBooleanExtra("logoff", false) || Intent.GetBooleanExtra("go_offline", false);

            MessageBuilder.ShowMessage(this, Intent.GetStringExtra("title_text"), Intent.GetStringExtra("body_text"), MessageBuilder.MessageType.Message,
                ResourceControls.OK, () =>
                {
                    if (backToLogin)
                    {
                        var intent = new Intent(this, typeof(LoginActivity));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                    }
                    Finish();
                },
                CancelOnTouchOutside: false, cancelable: false);
        }
    }
}
