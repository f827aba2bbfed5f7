/*
 * Lets managed code use Java objects that implement javax/jmdns/impl/DNSTaskStarter through the
 * IDNSTaskStarter interface, and lets Java reach managed implementations of that interface. Each
 * interface method comes as a set of three. The public method looks up its Java method ID against
 * the wrapped object's class on first use, then calls it through JNI. The static n_ method is the
 * entry point Java calls, and it forwards to the managed implementation. The Get...Handler method
 * builds and caches the delegate for that entry point. The constructor has to run first, because
 * it stores the class reference that every method-ID lookup needs.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Util;
using Javax.Jmdns.Impl;

namespace Javax.Jmdns.Impl
{
	/// <summary>
	/// Shares the Java type name with the interface. DoNotGenerateAcw means this class only wraps
	/// existing Java objects.
	/// </summary>
	[Register ("javax/jmdns/impl/DNSTaskStarter", DoNotGenerateAcw = true)]
	internal class IDNSTaskStarterInvoker : Java.Lang.Object, IDNSTaskStarter
	{
		/// <summary>
		/// Resolved once, when the type is initialized. Validate uses it only for the instance-of
		/// check; method IDs come from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter");

		IntPtr class_ref;
		/// <summary>
		/// Each cb_ field holds the delegate Java calls into. It is static because it does not
		/// depend on any instance. Each matching id_ field caches a method ID for this wrapper's
		/// own class_ref, so it is kept per instance. Both start unset and are filled on first use.
		/// </summary>
		static Delegate cb_cancelStateTimer;
		IntPtr id_cancelStateTimer;
		static Delegate cb_cancelTimer;
		IntPtr id_cancelTimer;
		static Delegate cb_purgeStateTimer;
		IntPtr id_purgeStateTimer;
		static Delegate cb_purgeTimer;
		IntPtr id_purgeTimer;
		static Delegate cb_startAnnouncer;
		IntPtr id_startAnnouncer;
		static Delegate cb_startCanceler;
		IntPtr id_startCanceler;
		static Delegate cb_startProber;
		IntPtr id_startProber;
		static Delegate cb_startReaper;
		IntPtr id_startReaper;
		static Delegate cb_startRenewer;
		IntPtr id_startRenewer;
		static Delegate cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		IntPtr id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		static Delegate cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		IntPtr id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		static Delegate cb_startServiceResolver_Ljava_lang_String_;
		IntPtr id_startServiceResolver_Ljava_lang_String_;
		static Delegate cb_startTypeResolver;
		IntPtr id_startTypeResolver;

		/// <summary>
		/// Wraps a raw handle as IDNSTaskStarter. With TransferLocalRef the wrapper takes over the
		/// handle, while DoNotTransfer leaves the caller responsible for it.
		/// </summary>
		public static IDNSTaskStarter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDNSTaskStarter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The constructor passes the handle through this check before the base class stores
			// it. A Java object that does not implement DNSTaskStarter causes an
			// InvalidCastException that names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSTaskStarter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted here, at most once, because the field is
			// zeroed after deletion. Base disposal then releases the wrapped object's own handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDNSTaskStarterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the runtime class of the wrapped object, not the interface, so that the method
			// IDs found later point to that class's implementations. The local reference is turned
			// into a global one and then freed, leaving only the global reference. Dispose deletes
			// that global reference.
			IntPtr localRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localRef);
			JNIEnv.DeleteLocalRef (localRef);
		}

		/// <summary>
		/// Reports the object's concrete Java class and this invoker type to the base class, in
		/// place of any static lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDNSTaskStarterInvoker); }
		}

		static Delegate GetCancelStateTimerHandler ()
		{
			// The cast fixes the native signature: the JNI environment pointer, then the Java this
			// reference. Methods with arguments add one parameter per Java argument.
			if (cb_cancelStateTimer == null)
				cb_cancelStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelStateTimer);
			return cb_cancelStateTimer;
		}

		static void n_CancelStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is wrapped with DoNotTransfer because Java still owns it.
			// The call then goes to whatever managed object implements IDNSTaskStarter.
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelStateTimer ();
		}

		public void CancelStateTimer ()
		{
			// The lookup uses the descriptor ()V, meaning no arguments and a void return. It
			// happens only the first time the method is called on this instance.
			if (id_cancelStateTimer == IntPtr.Zero)
				id_cancelStateTimer = JNIEnv.GetMethodID (class_ref, "cancelStateTimer", "()V");
			// The call runs on Handle, so it reaches the wrapped Java object's own implementation.
			JNIEnv.CallVoidMethod (Handle, id_cancelStateTimer);
		}

		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}

		public void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
		}

		static Delegate GetPurgeStateTimerHandler ()
		{
			if (cb_purgeStateTimer == null)
				cb_purgeStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeStateTimer);
			return cb_purgeStateTimer;
		}

		static void n_PurgeStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeStateTimer ();
		}

		public void PurgeStateTimer ()
		{
			if (id_purgeStateTimer == IntPtr.Zero)
				id_purgeStateTimer = JNIEnv.GetMethodID (class_ref, "purgeStateTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_purgeStateTimer);
		}

		static Delegate GetPurgeTimerHandler ()
		{
			if (cb_purgeTimer == null)
				cb_purgeTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeTimer);
			return cb_purgeTimer;
		}

		static void n_PurgeTimer (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeTimer ();
		}

		public void PurgeTimer ()
		{
			if (id_purgeTimer == IntPtr.Zero)
				id_purgeTimer = JNIEnv.GetMethodID (class_ref, "purgeTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_purgeTimer);
		}

		static Delegate GetStartAnnouncerHandler ()
		{
			if (cb_startAnnouncer == null)
				cb_startAnnouncer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAnnouncer);
			return cb_startAnnouncer;
		}

		static void n_StartAnnouncer (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAnnouncer ();
		}

		public void StartAnnouncer ()
		{
			if (id_startAnnouncer == IntPtr.Zero)
				id_startAnnouncer = JNIEnv.GetMethodID (class_ref, "startAnnouncer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startAnnouncer);
		}

		static Delegate GetStartCancelerHandler ()
		{
			if (cb_startCanceler == null)
				cb_startCanceler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCanceler);
			return cb_startCanceler;
		}

		static void n_StartCanceler (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartCanceler ();
		}

		public void StartCanceler ()
		{
			if (id_startCanceler == IntPtr.Zero)
				id_startCanceler = JNIEnv.GetMethodID (class_ref, "startCanceler", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startCanceler);
		}

		static Delegate GetStartProberHandler ()
		{
			if (cb_startProber == null)
				cb_startProber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProber);
			return cb_startProber;
		}

		static void n_StartProber (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartProber ();
		}

		public void StartProber ()
		{
			if (id_startProber == IntPtr.Zero)
				id_startProber = JNIEnv.GetMethodID (class_ref, "startProber", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startProber);
		}

		static Delegate GetStartReaperHandler ()
		{
			if (cb_startReaper == null)
				cb_startReaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReaper);
			return cb_startReaper;
		}

		static void n_StartReaper (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReaper ();
		}

		public void StartReaper ()
		{
			if (id_startReaper == IntPtr.Zero)
				id_startReaper = JNIEnv.GetMethodID (class_ref, "startReaper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startReaper);
		}

		static Delegate GetStartRenewerHandler ()
		{
			if (cb_startRenewer == null)
				cb_startRenewer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRenewer);
			return cb_startRenewer;
		}

		static void n_StartRenewer (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRenewer ();
		}

		public void StartRenewer ()
		{
			if (id_startRenewer == IntPtr.Zero)
				id_startRenewer = JNIEnv.GetMethodID (class_ref, "startRenewer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startRenewer);
		}

		static Delegate GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler ()
		{
			if (cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == null)
				cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I);
			return cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		}

		static void n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming packet is wrapped without taking ownership, so its Java reference stays
			// valid for the caller once this callback returns.
			DNSIncoming p0 = Java.Lang.Object.GetObject<DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartResponder (p0, p1);
		}

		public void StartResponder (DNSIncoming p0, int p1)
		{
			if (id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V");
			// The argument order must match the (Ljavax/jmdns/impl/DNSIncoming;I)V descriptor: the
			// object reference goes in slot 0 and the int in slot 1.
			JValue[] args = new JValue[2];
			args[0] = new JValue (p0);
			args[1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, args);
		}

		static Delegate GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		static void n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ServiceInfoImpl p0 = Java.Lang.Object.GetObject<ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceInfoResolver (p0);
		}

		public void StartServiceInfoResolver (ServiceInfoImpl p0)
		{
			if (id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			JValue[] args = new JValue[1];
			// A JValue built from the ServiceInfoImpl wrapper passes that wrapper's Java
			// reference.
			args[0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, args);
		}

		static Delegate GetStartServiceResolver_Ljava_lang_String_Handler ()
		{
			if (cb_startServiceResolver_Ljava_lang_String_ == null)
				cb_startServiceResolver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceResolver_Ljava_lang_String_);
			return cb_startServiceResolver_Ljava_lang_String_;
		}

		static void n_StartServiceResolver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference itself is left to
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceResolver (p0);
		}

		public void StartServiceResolver (string p0)
		{
			if (id_startServiceResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_startServiceResolver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startServiceResolver", "(Ljava/lang/String;)V");
			// A managed string has no Java reference of its own, so a new Java string is created
			// as a local reference for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue[1];
			args[0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_startServiceResolver_Ljava_lang_String_, args);
			// The temporary Java string is freed once the call returns, so repeated calls do not
			// pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetStartTypeResolverHandler ()
		{
			if (cb_startTypeResolver == null)
				cb_startTypeResolver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTypeResolver);
			return cb_startTypeResolver;
		}

		static void n_StartTypeResolver (IntPtr jnienv, IntPtr native__this)
		{
			IDNSTaskStarter __this = Java.Lang.Object.GetObject<IDNSTaskStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTypeResolver ();
		}

		public void StartTypeResolver ()
		{
			// Uses the same pattern as the other no-argument methods: the ID is looked up once per
			// instance, then a void call is made on Handle.
			if (id_startTypeResolver == IntPtr.Zero)
				id_startTypeResolver = JNIEnv.GetMethodID (class_ref, "startTypeResolver", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTypeResolver);
		}
	}
}
