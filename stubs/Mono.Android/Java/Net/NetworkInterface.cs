// Stand-in for Java.Net.NetworkInterface: a network interface of the device. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/NetworkInterface", DoNotGenerateAcw = true)]
    public sealed class NetworkInterface : Java.Lang.Object
    {
        internal NetworkInterface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
