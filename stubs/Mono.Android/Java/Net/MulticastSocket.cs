// Stand-in for Java.Net.MulticastSocket: a Java UDP multicast socket. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/MulticastSocket", DoNotGenerateAcw = true)]
    public class MulticastSocket : Java.Lang.Object
    {
        protected MulticastSocket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
