// Stand-in for Android.OS.PersistableBundle: saved state kept across reboots, which the phone
// stand-in never hands over (it is always null there).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/PersistableBundle", DoNotGenerateAcw = true)]
    public sealed class PersistableBundle : Java.Lang.Object
    {
    }
}
