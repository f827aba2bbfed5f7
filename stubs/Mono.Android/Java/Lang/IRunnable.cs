// Stand-in for Java.Lang.IRunnable: a piece of work posted to a thread or looper.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject
    {
        void Run();
    }
}
