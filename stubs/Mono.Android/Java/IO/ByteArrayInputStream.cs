// Stand-in for Java.IO.ByteArrayInputStream: a Java stream that reads from a byte array. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
    public class ByteArrayInputStream : Java.Lang.Object
    {
        protected ByteArrayInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
