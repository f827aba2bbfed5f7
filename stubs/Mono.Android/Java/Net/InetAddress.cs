// Stand-in for Java.Net.InetAddress: an IP address. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
