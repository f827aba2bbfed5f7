// Stand-in for Java.IO.DataOutputStream: a Java stream that writes primitive values. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/DataOutputStream", DoNotGenerateAcw = true)]
    public class DataOutputStream : Java.Lang.Object
    {
        protected DataOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
