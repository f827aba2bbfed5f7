// Stand-in for Java.Net.Inet6Address: an IPv6 address. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/Inet6Address", DoNotGenerateAcw = true)]
    public sealed class Inet6Address : InetAddress
    {
        internal Inet6Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
