/*
 * Gives a concrete managed type for wrapping Java DNSMessage references: the constructor passes
 * the handle and ownership to the base, and ThresholdType reports this class for dispatch checks.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSMessage", DoNotGenerateAcw=true)]
	internal class DNSMessageInvoker : Javax.Jmdns.Impl.DNSMessage {

		public DNSMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSMessageInvoker); }
		}
	}
}
