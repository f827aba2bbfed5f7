/*
 * Wraps a Java object of the abstract DNSRecord class so that managed code can call its abstract
 * members through JNI. Each member looks up its Java method ID on first use, keeps it in a static
 * field, then calls the method on this object's Handle and wraps any returned Java reference as a
 * managed object.
 */
using System;
using Java.Lang;
using Android.Runtime;
using Javax.Jmdns;

namespace Javax.Jmdns.Impl
{
	[Register ("javax/jmdns/impl/DNSRecord", DoNotGenerateAcw = true)]
	internal class DNSRecordInvoker : DNSRecord
	{
		static IntPtr id_isSingleValued;
		static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
		static IntPtr id_getServiceInfo_Z;

		public DNSRecordInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (DNSRecordInvoker); }
		}

		public override bool IsSingleValued {
			[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
			get {
				// A zero ID means the lookup has not run yet, so GetMethodID runs once and later
				// calls reuse the stored ID.
				if (id_isSingleValued == IntPtr.Zero)
					id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
			}
		}

		[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public override ServiceEvent GetServiceEvent (JmDNSImpl p0)
		{
			if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the managed wrapper to own.
			ServiceEvent result = Java.Lang.Object.GetObject<ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 alive until the Java call that uses its handle has returned.
			GC.KeepAlive (p0);
			return result;
		}

		[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
		public override ServiceInfo GetServiceInfo (bool p0)
		{
			if (id_getServiceInfo_Z == IntPtr.Zero)
			    id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
            // The single boolean goes straight in as one JValue.
            return Java.Lang.Object.GetObject<ServiceInfo>(JNIEnv.CallObjectMethod(Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
