/*
 * Abstract managed wrapper for the Java event class javax/jmdns/NetworkTopologyEvent, an
 * EventObject carrying a JmDNS instance and a network address. Both are abstract getters bound to
 * getDNS and getInetAddress. The class reference is resolved by name once and cached for the
 * runtime.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']"
	[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyEvent", DoNotGenerateAcw=true)]
	public abstract class NetworkTopologyEvent : global::Java.Util.EventObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("javax/jmdns/NetworkTopologyEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyEvent); }
		}

		protected NetworkTopologyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to getDNS with the signature ()Ljavax/jmdns/JmDNS;, so the Java result comes back
		/// as the JmDNS wrapper.
		/// </summary>
		public abstract global::Javax.Jmdns.JmDNS DNS {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']/method[@name='getDNS' and count(parameter)=0]"
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")] get;
		}

		/// <summary>
		/// getInetAddress returns a java.net.InetAddress, surfaced as the Java.Net wrapper type.
		/// </summary>
		public abstract global::Java.Net.InetAddress InetAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']/method[@name='getInetAddress' and count(parameter)=0]"
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")] get;
		}
	}
}
