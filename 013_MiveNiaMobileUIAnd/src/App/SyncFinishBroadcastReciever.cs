using Android.Content;
using MiveNia.Mobile.UI.And.Activities;

namespace MiveNia.Mobile.UI.And.App
{
	internal class SyncFinishBroadcastReciever : BroadcastReceiver
	{
		// Fields...
		static SyncFinishBroadcastReciever _instance;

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
            var intnt = new Intent(context, typeof(SyncNotificationActivity));
            // A receiver's context is not an Activity, so Android requires the new-task flag to
            // start an activity from it; without it StartActivity throws.
            intnt.AddFlags(ActivityFlags.NewTask);
            // Missing flags are forwarded as false, and missing title or body text as null.
            intnt.PutExtra("succeeded", intent.GetBooleanExtra("succeeded", false));
            intnt.PutExtra("title_text", intent.GetStringExtra("title_text"));
            intnt.PutExtra("body_text", intent.GetStringExtra("body_text"));
            intnt.PutExtra("go_offline", intent.GetBooleanExtra("go_offline", false));
            intnt.PutExtra("logoff", intent.GetBooleanExtra("logoff", false));
            intnt.PutExtra("firstSync", intent.GetBooleanExtra("firstSync", false));
            context.StartActivity(intnt);
		}
    }
}
