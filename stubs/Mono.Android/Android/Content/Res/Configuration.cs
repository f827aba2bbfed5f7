// Stand-in for Android.Content.Res.Configuration: the device configuration handed to
// OnConfigurationChanged; the phone stand-in never changes it, so it carries nothing.
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
    }
}
