// Stand-in for Java.Util.Random: Java's random number generator. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Random", DoNotGenerateAcw = true)]
    public class Random : Java.Lang.Object
    {
        protected Random(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
