/*
 * Binds a Java responder task to a managed class so that C# code can construct it, read its name,
 * run it and start it on a Java timer. Each managed member looks up a JNI method ID once, caches
 * it in a static field, and forwards the call to the Java object behind Handle. The n_ methods go
 * the other way: when Java calls one of these methods, the matching delegate maps the Java
 * receiver to its managed peer and calls the managed member, which may be an override.
 * ThresholdType and ThresholdClass decide whether a forwarded call is dispatched virtually or
 * pinned to this class's Java implementation.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='Responder']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/Responder", DoNotGenerateAcw=true)]
	public partial class Responder : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Cached Java class reference that FindClass fills on the first read of class_ref; it
		/// hides the base class's field so each binding keeps its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/Responder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class for nonvirtual calls when a managed subclass reaches one of these
		/// members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Responder); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected Responder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V", "")]
		public Responder (global::Javax.Jmdns.Impl.JmDNSImpl p0, global::Javax.Jmdns.Impl.DNSIncoming p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already set when this body runs, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its own Java type, found from GetType(), rather
			// than from this class's cached constructor ID.
			if (GetType () != typeof (Responder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V");
			// SetHandle takes over the local reference before FinishCreateInstance runs the Java
			// constructor, so a callback made during construction can find this peer.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1), new JValue (p2));
			// Keeps the wrappers alive until the JNI call that read their handles has returned; p2
			// is a plain int and needs no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I;

#pragma warning disable 0169
		/// <summary>
		/// Delegate built once by GetGetNameHandler and handed to the runtime when a managed
		/// subclass overrides Name.
		/// </summary>
		static Delegate cb_getName;
		#pragma warning restore 0169

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr id_getName;
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the receiver reference with the Java caller.
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string and returned as a local
			// reference.
			return JNIEnv.NewString (__this.Name);
		}

		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				
					// An exact Responder instance uses virtual dispatch; a subclass calls this
					// class's Java getName nonvirtually, so a base call from an override does not
					// bounce back into the override through the callback.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_run;
		#pragma warning restore 0169

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static IntPtr id_run;
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the managed virtual, so a managed override of Run receives Java's
			// call.
			__this.Run ();
		}
		[Register ("run", "()V", "GetRunHandler")]

		public override void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

#pragma warning disable 0169
		static Delegate cb_start_Ljava_util_Timer_;
		#pragma warning restore 0169

		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static IntPtr id_start_Ljava_util_Timer_;
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]

		public override void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			
				// Same dispatch rule as Name: virtual for an exact instance, nonvirtual through
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
				else {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
					GC.KeepAlive (p0);
				}
		}

	}
}
