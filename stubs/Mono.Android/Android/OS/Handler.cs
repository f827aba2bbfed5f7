// Stand-in for Android.OS.Handler: posts work to a looper's queue. A handler with no looper (no
// main loop running, as in tests) runs posted work at once, delayed work on a timer thread.
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { Looper = looper; }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            if (Looper == null) { action(); return true; }
            return Looper.Enqueue(action);
        }

        public bool Post(Java.Lang.IRunnable r) { return Post(r.Run); }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Post(action));
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { return PostDelayed(r.Run, delayMillis); }
    }
}
