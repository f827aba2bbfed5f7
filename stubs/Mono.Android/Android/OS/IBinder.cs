// Stand-in for Android.OS.IBinder: here only a window's token (see View.WindowToken).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", DoNotGenerateAcw = true)]
    public interface IBinder : IJavaObject
    {
    }
}
