// Stand-in for Java.Util.TimerTask: a task that a Java Timer runs. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/TimerTask", DoNotGenerateAcw = true)]
    public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        protected TimerTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void Run();
    }
}
