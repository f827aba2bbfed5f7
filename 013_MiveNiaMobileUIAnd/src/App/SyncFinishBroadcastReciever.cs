/*
 * Turns a sync-finished broadcast into a launch of SyncNotificationActivity, copying the outcome
 * flags and texts from the received intent so the activity can show the result.
 */
using Android.Content;
using MiveNia.Mobile.UI.And.Activities;

namespace MiveNia.Mobile.UI.And.App
{
	internal class SyncFinishBroadcastReciever : BroadcastReceiver
	{
		// Fields...
		static SyncFinishBroadcastReciever _instance;

        /// <summary>
        /// Creates the shared receiver on first access and returns that same instance afterwards.
        /// </summary>
        public static SyncFinishBroadcastReciever Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new SyncFinishBroadcastReciever();

                return _instance;
            }
        }

        public override void OnReceive (Context context, Intent intent)
		{
            var notificationIntent = new Intent(context, typeof(SyncNotificationActivity));
            // NewTask is needed because the activity is started from a receiver's context rather
            // than from an activity.
            notificationIntent.AddFlags(ActivityFlags.NewTask);
            // Any missing boolean extra arrives as false, and any missing string extra is passed
            // on as null.
            notificationIntent.PutExtra("succeeded", intent.GetBooleanExtra("succeeded", false));
            notificationIntent.PutExtra("title_text", intent.GetStringExtra("title_text"));
            notificationIntent.PutExtra("body_text", intent.GetStringExtra("body_text"));
            notificationIntent.PutExtra("go_offline", intent.GetBooleanExtra("go_offline", false));
            notificationIntent.PutExtra("logoff", intent.GetBooleanExtra("logoff", false));
            notificationIntent.PutExtra("firstSync", intent.GetBooleanExtra("firstSync", false));
            context.StartActivity(notificationIntent);
		}
    }
}
