/*
 * Wraps a Java javax.jmdns.NetworkTopologyEvent instance reached through JNI so managed code can
 * read its two properties. Each getter looks up its Java method once, calls it on the wrapped
 * handle, and turns the returned reference into a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Java.Net;

namespace Javax.Jmdns
{
	[Register ("javax/jmdns/NetworkTopologyEvent", DoNotGenerateAcw=true)]
	internal class NetworkTopologyEventInvoker : NetworkTopologyEvent {
		static IntPtr id_getDNS;
		static IntPtr id_getInetAddress;

		public NetworkTopologyEventInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (NetworkTopologyEventInvoker); }
		}

		public override Javax.Jmdns.JmDNS DNS {
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")]
			get {
				// A zero ID means the lookup has not run yet. The ID is stored in a static field,
				// so later calls on any instance reuse it.
				if (id_getDNS == IntPtr.Zero)
					id_getDNS = JNIEnv.GetMethodID (class_ref, "getDNS", "()Ljavax/jmdns/JmDNS;");

				return Java.Lang.Object.GetObject<Javax.Jmdns.JmDNS> (JNIEnv.CallObjectMethod  (Handle, id_getDNS), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");

				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
