/*
 * Wraps a Java object that implements javax.jmdns.ServiceTypeListener so managed code can call its
 * two event methods through JNI. Static callbacks carry Java calls of those methods into a managed
 * IServiceTypeListener. The constructor validates the handle and holds a global reference to its
 * runtime class until Dispose. Method IDs are resolved against that class on first use and cached
 * per instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Javax.Jmdns {
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/ServiceTypeListener", DoNotGenerateAcw=true)]
	internal class IServiceTypeListenerInvoker : Java.Lang.Object, IServiceTypeListener {
		/// <summary>
		/// Interface class resolved once at type initialization and used only by Validate.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/ServiceTypeListener");

		/// <summary>
		/// Runtime class of the wrapped object; both method ID lookups use it, so it must stay
		/// alive until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IServiceTypeListener GetObject (IntPtr handle, JniHandleOwnership transfer) 
		{
			return Java.Lang.Object.GetObject<IServiceTypeListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor runs when the handle's object is
		/// not a ServiceTypeListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.ServiceTypeListener"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference, then zeroing it, keeps a second Dispose from
			// releasing it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	

		public IServiceTypeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference dies with the current JNI frame, so a global copy is kept
			// and the local one released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceTypeListenerInvoker); }
		}

		/// <summary>
		/// Built lazily on the first handler request and then shared by every instance.
		/// </summary>
		static Delegate cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
		static Delegate GetServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ == null)
				cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceTypeAdded_Ljavax_jmdns_ServiceEvent_);
			return cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		}

		/// <summary>
		/// Called from Java: looks up the managed listener and the event without taking ownership,
		/// then forwards serviceTypeAdded.
		/// </summary>
		static void n_ServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceTypeListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServiceTypeAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		public void ServiceTypeAdded (global::Javax.Jmdns.ServiceEvent p0)
		{
			// The ID is fetched once per instance; the signature takes one ServiceEvent and
			// returns void.
			if (id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V");
			// Passes the event's Java handle through a JValue and calls the method on the wrapped
			// object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

		static Delegate cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
		static Delegate GetSubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ == null)
				cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_);
			return cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		}

		/// <summary>
		/// Forwards Java's subTypeForServiceTypeAdded to the managed listener, leaving handle
		/// ownership with the caller.
		/// </summary>
		static void n_SubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceTypeListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubTypeForServiceTypeAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		public void SubTypeForServiceTypeAdded (global::Javax.Jmdns.ServiceEvent p0)
		{
			// Resolved on first call like the serviceTypeAdded ID, but cached in its own field.
			if (id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "subTypeForServiceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V");
			// Calls subTypeForServiceTypeAdded on the wrapped Java object with the event's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

	}
}
