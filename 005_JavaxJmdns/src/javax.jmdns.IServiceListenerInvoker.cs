/*
 * Wraps a Java object that implements javax.jmdns.ServiceListener so managed code can call its
 * three event methods through JNI. It also supplies static callbacks that route Java calls of
 * those methods into a managed IServiceListener. The constructor checks the handle's class and
 * keeps a global reference to the object's runtime class. Each managed event method looks up its
 * JNI method ID against that class on first use and caches it, and Dispose releases the class
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Javax.Jmdns {
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/ServiceListener", DoNotGenerateAcw=true)]
	internal class IServiceListenerInvoker : Java.Lang.Object, IServiceListener {
		/// <summary>
		/// Resolved once, when the type is first initialized; Validate tests every incoming handle
		/// against this interface class rather than any implementing class.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/ServiceListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// cleared in Dispose; every method ID lookup below depends on it being nonzero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base lookup with one typed to the interface; the transfer value decides
		/// whether the returned wrapper owns the handle.
		/// </summary>
		public static new IServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer) 
		{
			return Java.Lang.Object.GetObject<IServiceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming both classes, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.ServiceListener"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	

		public IServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for this wrapper's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		/// <summary>
		/// Hands the base class the runtime class held in class_ref, paired with this invoker's
		/// type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceListenerInvoker); }
		}

		/// <summary>
		/// Delegate shared by all instances, built on the first handler request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
		static Delegate GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ == null)
				cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceAdded_Ljavax_jmdns_ServiceEvent_);
			return cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
		}

		/// <summary>
		/// Entry point when Java calls serviceAdded: both handles are looked up without taking
		/// ownership, since the calling JNI frame owns them, and the call goes to the managed
		/// listener behind the Java object.
		/// </summary>
		static void n_ServiceAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServiceAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means not yet looked up.
		/// </summary>
		IntPtr id_serviceAdded_Ljavax_jmdns_ServiceEvent_;
		public void ServiceAdded (global::Javax.Jmdns.ServiceEvent p0)
		{
			// Looked up only on the first call, with the signature for one ServiceEvent argument
			// and a void result.
			if (id_serviceAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V");
			// The event travels as a JValue wrapping its Java handle, and the method runs on the
			// wrapped Java object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

		static Delegate cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
		static Delegate GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == null)
				cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_);
			return cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
		}

		/// <summary>
		/// Same forwarding as for serviceAdded, routing Java's serviceRemoved to the managed
		/// listener.
		/// </summary>
		static void n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServiceRemoved (p0);
		}
#pragma warning restore 0169

		IntPtr id_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
		public void ServiceRemoved (global::Javax.Jmdns.ServiceEvent p0)
		{
			// Cached separately from the other two IDs, so each event method pays its own lookup
			// once.
			if (id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

		static Delegate cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
		static Delegate GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ == null)
				cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceResolved_Ljavax_jmdns_ServiceEvent_);
			return cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
		}

		/// <summary>
		/// Forwards Java's serviceResolved call to the managed listener without taking ownership of
		/// either handle.
		/// </summary>
		static void n_ServiceResolved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServiceResolved (p0);
		}
#pragma warning restore 0169

		IntPtr id_serviceResolved_Ljavax_jmdns_ServiceEvent_;
		public void ServiceResolved (global::Javax.Jmdns.ServiceEvent p0)
		{
			if (id_serviceResolved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V");
			// Runs the Java object's serviceResolved with the event's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

	}
}
