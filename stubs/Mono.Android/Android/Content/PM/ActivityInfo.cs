// Stand-in for Android.Content.PM.ActivityInfo: an activity of an installed app.
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
    public class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }
}
