// Stand-in for Android.OS.CancellationSignal: tells long work it should stop.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/CancellationSignal", DoNotGenerateAcw = true)]
    public sealed class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }

        public void Cancel() { IsCanceled = true; }
    }
}
