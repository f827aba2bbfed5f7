// Stand-in for Android.Content.PM.ApplicationInfo: an installed app.
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
    }
}
