// Stand-in for Java.Net.DatagramPacket: a Java UDP packet. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/DatagramPacket", DoNotGenerateAcw = true)]
    public sealed class DatagramPacket : Java.Lang.Object
    {
        internal DatagramPacket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
