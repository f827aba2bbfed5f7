// Stand-in for Android.App.PendingIntent: an intent to start later, when the notification is
// tapped (Send).
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent : Java.Lang.Object
    {
        private readonly Context _context;

        private PendingIntent(Context context, Intent intent)
        {
            _context = context;
            Intent = intent;
        }

        /// <summary>The intent it starts (stand-in only).</summary>
        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(context, intent);
        }

        public void Send() { _context.StartActivity(Intent); }
    }
}
