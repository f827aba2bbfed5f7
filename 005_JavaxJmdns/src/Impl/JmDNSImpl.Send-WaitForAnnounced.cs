/*
 * Exposes the Java jmdns JmDNSImpl methods for sending, starting background tasks, unregistering,
 * updating records and waiting for announcement to managed code through JNI, and lets managed
 * subclasses override them. Each Java method gets three members: a static handler getter that
 * lazily builds and caches a delegate, a static n_ callback that Java invokes for overrides, and a
 * public managed method that calls into Java. The managed method resolves and caches its Java
 * method ID on first use, then picks a virtual or non-virtual JNI call depending on whether the
 * runtime type is the bound type itself. Object arguments are passed as JNI handles, so their
 * wrappers are kept alive or their local references freed once the call returns.
 */
using System;
using Android.Runtime;


using Android.Graphics;
using Android.Widget;
using Java.Interop;




namespace Javax.Jmdns.Impl {
	public partial class JmDNSImpl : global::Javax.Jmdns.JmDNS, global::Javax.Jmdns.Impl.IDNSStatefulObject, global::Javax.Jmdns.Impl.IDNSTaskStarter {
		/// <summary>
		/// Named by the Register attribute below; when a managed subclass overrides Send, the
		/// runtime asks this getter for the delegate it binds to the Java native method.
		/// </summary>
		static Delegate GetSend_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			// The delegate is built once and stored in the static cb_ field, so every later
			// registration reuses the same wrapper instead of creating a new one.
			if (cb_send_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_send_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Send_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_send_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Entry point Java calls when the Java peer's send runs on an instance whose managed type
		/// overrides Send; the IntPtr arguments are the JNI environment, the Java this and the
		/// outgoing message handle.
		/// </summary>
		static void n_Send_Ljavax_jmdns_impl_DNSOutgoing_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			// DoNotTransfer tells GetObject to leave the incoming local references owned by the
			// JVM, which frees them when this native call returns.
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the managed override, which is the reason Java routed
			// the call to this callback.
			__this.Send (p0);
		}

		/// <summary>
		/// The attribute maps this method to the Java name, its JNI signature (one object argument
		/// of type DNSOutgoing, V for void return) and the handler getter above.
		/// </summary>
		[Register ("send", "(Ljavax/jmdns/impl/DNSOutgoing;)V", "GetSend_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		public virtual void Send (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// The method ID is looked up once against class_ref and cached in the static id_
			// field, so repeated calls skip the JNI name lookup.
			if (id_send_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_send_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljavax/jmdns/impl/DNSOutgoing;)V");

			// When the instance is exactly the bound type, a normal virtual Java call is used; for
			// managed subclasses the call takes the else branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_send_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0));
			else {
				// The non-virtual call runs JmDNSImpl's own Java implementation. A managed
				// subclass that calls base.Send would otherwise be dispatched back to its own
				// override through n_Send and loop.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_send_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0));
				// Only the handle of p0 travels in the JValue, so this keeps the managed wrapper
				// reachable until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Warning 0169, unused private field, is silenced for this region and restored after the
		/// callback below.
		/// </summary>
		static Delegate GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler ()
		{
			if (cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == null)
				cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_);
			return cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		}

		/// <summary>
		/// Unlike the void callbacks, this returns a JNI handle, because Java expects the previous
		/// delegate object back from setDelegate.
		/// </summary>
		static IntPtr n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.JmDNS.IDelegate p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference for the managed result, which
			// the JVM releases when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.SetDelegate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature, JmDNS$Delegate is the JNI form of the nested Java type Delegate. The
		/// method takes one and returns one.
		/// </summary>
		[Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public override global::Javax.Jmdns.JmDNS.IDelegate SetDelegate (global::Javax.Jmdns.JmDNS.IDelegate p0)
		{
			if (id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == IntPtr.Zero)
				id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;");

			// The Java result comes back as a local reference; TransferLocalRef lets GetObject
			// take ownership of it and release it after wrapping, so no reference is leaked on
			// either branch.
			global::Javax.Jmdns.JmDNS.IDelegate __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod  (Handle, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Here p0 is kept alive after both the virtual and the non-virtual call, since either
			// one passes only its handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// StartAnnouncer takes no arguments, so its delegate carries only the JNI environment and
		/// the Java this pointer.
		/// </summary>
		static Delegate GetStartAnnouncerHandler ()
		{
			if (cb_startAnnouncer == null)
				cb_startAnnouncer = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartAnnouncer);
			return cb_startAnnouncer;
		}

		/// <summary>
		/// Called from Java for a managed override of startAnnouncer; it only resolves the peer and
		/// forwards the call.
		/// </summary>
		static void n_StartAnnouncer (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAnnouncer ();
		}

		/// <summary>
		/// The signature ()V means no parameters and a void result.
		/// </summary>
		[Register ("startAnnouncer", "()V", "GetStartAnnouncerHandler")]
		public virtual void StartAnnouncer ()
		{
			if (id_startAnnouncer == IntPtr.Zero)
				id_startAnnouncer = JNIEnv.GetMethodID (class_ref, "startAnnouncer", "()V");

			// There are no object arguments, so neither branch needs a GC.KeepAlive.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startAnnouncer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startAnnouncer);
		}

		/// <summary>
		/// StartCanceler follows the same parameterless handler, callback and dispatch steps as
		/// StartAnnouncer, with its own cached cb_ and id_ fields.
		/// </summary>
		static Delegate GetStartCancelerHandler ()
		{
			if (cb_startCanceler == null)
				cb_startCanceler = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartCanceler);
			return cb_startCanceler;
		}

		static void n_StartCanceler (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartCanceler ();
		}

		/// <summary>
		/// Each start method caches its method ID separately, so a lookup for one never fills in
		/// another's field.
		/// </summary>
		[Register ("startCanceler", "()V", "GetStartCancelerHandler")]
		public virtual void StartCanceler ()
		{
			if (id_startCanceler == IntPtr.Zero)
				id_startCanceler = JNIEnv.GetMethodID (class_ref, "startCanceler", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startCanceler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startCanceler);
		}

		/// <summary>
		/// StartProber uses the same parameterless pattern.
		/// </summary>
		static Delegate GetStartProberHandler ()
		{
			if (cb_startProber == null)
				cb_startProber = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartProber);
			return cb_startProber;
		}

		static void n_StartProber (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartProber ();
		}

		/// <summary>
		/// Calling this from a managed override via base takes the non-virtual branch and runs the
		/// Java startProber.
		/// </summary>
		[Register ("startProber", "()V", "GetStartProberHandler")]
		public virtual void StartProber ()
		{
			if (id_startProber == IntPtr.Zero)
				id_startProber = JNIEnv.GetMethodID (class_ref, "startProber", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startProber);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startProber);
		}

		/// <summary>
		/// StartReaper uses the same parameterless pattern.
		/// </summary>
		static Delegate GetStartReaperHandler ()
		{
			if (cb_startReaper == null)
				cb_startReaper = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartReaper);
			return cb_startReaper;
		}

		static void n_StartReaper (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReaper ();
		}

		/// <summary>
		/// The signature ()V means the method takes no arguments and returns nothing.
		/// </summary>
		[Register ("startReaper", "()V", "GetStartReaperHandler")]
		public virtual void StartReaper ()
		{
			if (id_startReaper == IntPtr.Zero)
				id_startReaper = JNIEnv.GetMethodID (class_ref, "startReaper", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startReaper);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startReaper);
		}

		/// <summary>
		/// StartRenewer uses the same parameterless pattern.
		/// </summary>
		static Delegate GetStartRenewerHandler ()
		{
			if (cb_startRenewer == null)
				cb_startRenewer = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartRenewer);
			return cb_startRenewer;
		}

		static void n_StartRenewer (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRenewer ();
		}

		/// <summary>
		/// The non-virtual branch is used for any managed subclass, so base calls reach the Java
		/// startRenewer.
		/// </summary>
		[Register ("startRenewer", "()V", "GetStartRenewerHandler")]
		public virtual void StartRenewer ()
		{
			if (id_startRenewer == IntPtr.Zero)
				id_startRenewer = JNIEnv.GetMethodID (class_ref, "startRenewer", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startRenewer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startRenewer);
		}

		/// <summary>
		/// This delegate adds an int parameter after the message handle, which matches the
		/// primitive second argument of startResponder.
		/// </summary>
		static Delegate GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler ()
		{
			if (cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == null)
				cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, int>) n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I);
			return cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		}

		/// <summary>
		/// The int p1 arrives as a plain value and needs no conversion; only the DNSIncoming handle
		/// has to be wrapped.
		/// </summary>
		static void n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartResponder (p0, p1);
		}

		[Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler")]
		public virtual void StartResponder (global::Javax.Jmdns.Impl.DNSIncoming p0, int p1)
		{
			if (id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1));
			else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1));
				// Only p0 is kept alive; the int p1 is copied into its JValue and has no wrapper
				// that could be collected.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This handler serves the startServiceInfoResolver override, whose one argument is a
		/// ServiceInfoImpl.
		/// </summary>
		static Delegate GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		static void n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as ServiceInfoImpl, the concrete type named in the Java
			// signature.
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceInfoResolver (p0);
		}

		[Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler")]
		public virtual void StartServiceInfoResolver (global::Javax.Jmdns.Impl.ServiceInfoImpl p0)
		{
			if (id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0));
			else {
				// The non-virtual call must use ThresholdClass together with the method ID from
				// class_ref, so the Java JmDNSImpl implementation runs.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0));
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetStartServiceResolver_Ljava_lang_String_Handler ()
		{
			if (cb_startServiceResolver_Ljava_lang_String_ == null)
				cb_startServiceResolver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_StartServiceResolver_Ljava_lang_String_);
			return cb_startServiceResolver_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a jstring argument instead of a Java object wrapper.
		/// </summary>
		static void n_StartServiceResolver_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's contents into a managed string and leaves the
			// local reference to the JVM.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceResolver (p0);
		}

		[Register ("startServiceResolver", "(Ljava/lang/String;)V", "GetStartServiceResolver_Ljava_lang_String_Handler")]
		public virtual void StartServiceResolver (string p0)
		{
			if (id_startServiceResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_startServiceResolver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startServiceResolver", "(Ljava/lang/String;)V");
			// A managed string has no Java peer, so NewString creates a Java string as a local
			// reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startServiceResolver_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startServiceResolver_Ljava_lang_String_, new JValue (native_p0));
			// The local reference made above is released here, after either call, so repeated
			// calls do not fill the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// StartTypeResolver uses the same parameterless pattern as the other start methods.
		/// </summary>
		static Delegate GetStartTypeResolverHandler ()
		{
			if (cb_startTypeResolver == null)
				cb_startTypeResolver = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_StartTypeResolver);
			return cb_startTypeResolver;
		}

		static void n_StartTypeResolver (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTypeResolver ();
		}

		/// <summary>
		/// The signature ()V means no parameters and a void result.
		/// </summary>
		[Register ("startTypeResolver", "()V", "GetStartTypeResolverHandler")]
		public virtual void StartTypeResolver ()
		{
			if (id_startTypeResolver == IntPtr.Zero)
				id_startTypeResolver = JNIEnv.GetMethodID (class_ref, "startTypeResolver", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startTypeResolver);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startTypeResolver);
		}

		/// <summary>
		/// UnregisterAllServices overrides the JmDNS member; its handler and callback are built the
		/// same way as the virtual ones.
		/// </summary>
		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}

		static void n_UnregisterAllServices (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAllServices ();
		}

		/// <summary>
		/// This is an override of the abstract JmDNS method, so callers holding a JmDNS reach this
		/// JNI call.
		/// </summary>
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public override void UnregisterAllServices ()
		{
			if (id_unregisterAllServices == IntPtr.Zero)
				id_unregisterAllServices = JNIEnv.GetMethodID (class_ref, "unregisterAllServices", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterAllServices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterAllServices);
		}

		/// <summary>
		/// The delegate carries one object handle for the ServiceInfo to unregister.
		/// </summary>
		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}

		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterService (p0);
		}

		/// <summary>
		/// The parameter uses the public ServiceInfo type, not ServiceInfoImpl, matching the Java
		/// signature.
		/// </summary>
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override void UnregisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
			else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The delegate shape is (env, this, long, DNSRecord handle, Operation handle), matching
		/// the Java parameter order J, DNSRecord, Operation.
		/// </summary>
		static Delegate GetUpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_Handler ()
		{
			if (cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ == null)
				cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, long, System.IntPtr, System.IntPtr>) n_UpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_);
			return cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
		}

		/// <summary>
		/// The long p0 arrives as a primitive; p1 and p2 are JNI handles that are wrapped below.
		/// </summary>
		static void n_UpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ (System.IntPtr jnienv, System.IntPtr native__this, long p0, System.IntPtr native_p1, System.IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JmDNSImpl$Operation in Java binds to the nested managed type JmDNSImpl.Operation.
			global::Javax.Jmdns.Impl.JmDNSImpl.Operation p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRecord (p0, p1, p2);
		}

		/// <summary>
		/// Reading the signature left to right gives J for a long, then two L...; object types,
		/// then V for void. That is three arguments and no result.
		/// </summary>
		[Register ("updateRecord", "(JLjavax/jmdns/impl/DNSRecord;Ljavax/jmdns/impl/JmDNSImpl$Operation;)V", "GetUpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_Handler")]
		public virtual void UpdateRecord (long p0, global::Javax.Jmdns.Impl.DNSRecord p1, global::Javax.Jmdns.Impl.JmDNSImpl.Operation p2)
		{
			if (id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ == IntPtr.Zero)
				id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ = JNIEnv.GetMethodID (class_ref, "updateRecord", "(JLjavax/jmdns/impl/DNSRecord;Ljavax/jmdns/impl/JmDNSImpl$Operation;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_, new JValue (p0), new JValue (p1), new JValue (p2));
			else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_, new JValue (p0), new JValue (p1), new JValue (p2));
				// Both object arguments are kept alive because only their handles are in the
				// JValues; the long p0 needs no such step.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The delegate is a Func returning bool, because the Java method returns a boolean that
		/// must come back to Java.
		/// </summary>
		static Delegate GetWaitForAnnounced_JHandler ()
		{
			if (cb_waitForAnnounced_J == null)
				cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
			return cb_waitForAnnounced_J;
		}

		/// <summary>
		/// The bool returned by the managed override is passed back to Java as the result of
		/// waitForAnnounced.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (p0);
		}

		/// <summary>
		/// The signature (J)Z means one Java long argument and a Java boolean result.
		/// </summary>
		[Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
		public virtual bool WaitForAnnounced (long p0)
		{
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");

			// Both branches return the Java boolean directly, and no KeepAlive is needed because
			// the only argument is a primitive.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_waitForAnnounced_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_waitForAnnounced_J, new JValue (p0));
		}
	}
}
