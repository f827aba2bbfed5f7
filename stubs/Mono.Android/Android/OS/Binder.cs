// Stand-in for Android.OS.Binder: an object that stands for a window (see View.WindowToken).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
    }
}
