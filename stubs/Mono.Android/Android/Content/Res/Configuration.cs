// Stand-in for Android.Content.Res.Configuration: the device configuration handed to
// OnConfigurationChanged; the phone stand-in never changes it.
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        /// <summary>A phone's width (a tablet has 600 or more).</summary>
        public int SmallestScreenWidthDp { get; set; } = 360;
    }
}
