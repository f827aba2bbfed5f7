/*
 * Lets managed code hold a Java NetworkTopologyListener as INetworkTopologyListener, and lets Java
 * call a managed listener, following the same pattern as the discovery invoker. The constructor
 * validates the handle and keeps the object's class as a global reference. Outgoing calls resolve
 * and cache method IDs against that reference on first use. The static n_ callbacks turn borrowed
 * JNI handles back into managed objects before forwarding the added or removed event.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyListener']"
	[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyListener", DoNotGenerateAcw=true)]
	internal partial class INetworkTopologyListenerInvoker : global::Java.Lang.Object, INetworkTopologyListener {

		/// <summary>
		/// Type-wide class handle used only by Validate; method lookups use the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyListener");
		IntPtr class_ref;

		public static new INetworkTopologyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkTopologyListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not a NetworkTopologyListener with InvalidCastException
		/// naming its real class, before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference and zeroes it so a repeat Dispose skips it, then lets
		/// the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkTopologyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives this JNI frame,
			// then drops the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkTopologyListenerInvoker); }
		}


#pragma warning disable 0169
		static Delegate cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		/// <summary>
		/// Created on first request and cached, so the handler for inetAddressAdded always hands
		/// out the same delegate.
		/// </summary>
		static Delegate GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
		{
			if (cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == null)
				cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_);
			return cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		}

		/// <summary>
		/// The event argument is borrowed from Java, so it is wrapped with DoNotTransfer and not
		/// released here.
		/// </summary>
		static void n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.INetworkTopologyListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InetAddressAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		public unsafe void InetAddressAdded (global::Javax.Jmdns.NetworkTopologyEvent p0)
		{
			if (id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
				id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
			// Calls the Java listener's inetAddressAdded with the event's handle wrapped in a
			// JValue; the ID was resolved against class_ref just above.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		static Delegate GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
		{
			if (cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == null)
				cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_);
			return cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		}

		/// <summary>
		/// Same shape as the added callback, forwarding the borrowed event to InetAddressRemoved.
		/// </summary>
		static void n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.INetworkTopologyListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InetAddressRemoved (p0);
		}
#pragma warning restore 0169

		IntPtr id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		public unsafe void InetAddressRemoved (global::Javax.Jmdns.NetworkTopologyEvent p0)
		{
			// Method ID cached per instance on first call, as for inetAddressAdded.
			if (id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
				id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
		}

	}

}
