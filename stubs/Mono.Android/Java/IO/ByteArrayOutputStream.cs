// Stand-in for Java.IO.ByteArrayOutputStream: a Java stream that writes into a byte array. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public class ByteArrayOutputStream : Java.Lang.Object
    {
        protected ByteArrayOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
