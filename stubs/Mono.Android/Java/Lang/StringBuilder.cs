// Stand-in for Java.Lang.StringBuilder: a Java string builder. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed class StringBuilder : Object
    {
        internal StringBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
