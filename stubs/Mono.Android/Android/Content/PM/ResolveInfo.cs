// Stand-in for Android.Content.PM.ResolveInfo: an activity found for an intent.
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
    }
}
