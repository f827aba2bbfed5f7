// Stand-in for Java.Util.Timer: a Java thread that runs scheduled tasks. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Timer", DoNotGenerateAcw = true)]
    public class Timer : Java.Lang.Object
    {
        protected Timer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
