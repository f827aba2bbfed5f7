/*
 * Wraps a Java DNSEntry handle so its isExpired and isStale checks can be called from C#. Each
 * call resolves its JNI method ID once, caches it, then invokes the Java method on Handle.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSEntry", DoNotGenerateAcw=true)]
	internal class DNSEntryInvoker : Javax.Jmdns.Impl.DNSEntry {
	
		/// <summary>
		/// Method IDs stay IntPtr.Zero until first use and are then shared by all instances.
		/// </summary>
		static IntPtr id_isExpired_J;
		static IntPtr id_isStale_J;

		/// <summary>
		/// The transfer value tells the base class how to own the incoming JNI reference.
		/// </summary>
		public DNSEntryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (DNSEntryInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register  ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public override unsafe bool IsExpired (long p0)
		{
			// Resolves the ID against class_ref using the signature (J)Z, which takes a long and
			// returns a boolean.
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");
			// p0 is wrapped in a JValue as the single long argument.
			return JNIEnv.CallBooleanMethod  (Handle, id_isExpired_J, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register  ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public override unsafe bool IsStale (long p0)
		{
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");
			// Follows the same pattern as IsExpired; only the Java method name differs.
			return JNIEnv.CallBooleanMethod  (Handle, id_isStale_J, new JValue (p0));
		}

	}
}
