// Stand-in for Java.Net.Inet4Address: an IPv4 address. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/Inet4Address", DoNotGenerateAcw = true)]
    public sealed class Inet4Address : InetAddress
    {
        internal Inet4Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
