/*
 * Exposes the Java RecordReaper task to managed code and lets managed subclasses override its run,
 * start and getName. Calls from managed code go out through cached JNI method IDs. Calls from Java
 * come back through the n_ callbacks, whose delegates the Get...Handler methods create once and
 * cache. Each outgoing call compares GetType() with ThresholdType: an exact RecordReaper uses
 * virtual dispatch, while a subclass makes a nonvirtual call into RecordReaper's Java code. That
 * way a managed override that calls the base member reaches the Java implementation instead of
 * looping back into itself.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Javax.Jmdns.Impl.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='RecordReaper']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/RecordReaper", DoNotGenerateAcw=true)]
	public class RecordReaper : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Cached JNI class reference, filled in by FindClass on the first read of class_ref and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/RecordReaper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecordReaper); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// reference.
		/// </summary>
		protected RecordReaper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// Created once and reused; this method's name is what the Register attribute on Name
			// points to.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point for Java calls to getName: it finds the managed object without taking
		/// ownership of the reference and returns its Name as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='RecordReaper']/method[@name='getName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Example: for a managed class derived from RecordReaper, GetType() differs from
				// ThresholdType, so the nonvirtual branch runs RecordReaper's own Java getName.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Run, which for a managed subclass is its override.
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='RecordReaper']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_start_Ljava_util_Timer_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The timer is wrapped with DoNotTransfer because the JNI reference still belongs to
			// the Java caller.
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static IntPtr id_start_Ljava_util_Timer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='RecordReaper']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[global::Android.Runtime.Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='RecordReaper']/constructor[@name='RecordReaper' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe RecordReaper (global::Javax.Jmdns.Impl.JmDNSImpl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type, so creation goes by
				// the runtime type and the constructor signature instead of the cached
				// RecordReaper constructor ID.
				if (GetType () != typeof (RecordReaper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0));
					return;
				}

				// For the exact type, the constructor ID is looked up once. The object is then
				// allocated and its constructor run with p0, and SetHandle takes over the local
				// reference.
				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
				// Keeps p0 alive until the Java constructor has finished with it.
				GC.KeepAlive (p0);
			} finally {
			}
		}

	}
}
