/*
 * Binds a Java task class whose constructor takes only a manager object, and exposes its task type
 * and main runnable to managed code. Java calls of those two methods are routed back to managed
 * overrides through the static n_ callbacks. All members share one cached class reference and
 * lazily cached method ids. Each getter or method picks a virtual or nonvirtual JNI call by
 * comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	/// <summary>
	///  
	///             Task for clear audio jack buffer from command responses.
	///             </summary>
	//Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ClearBufferTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/ClearBufferTask", DoNotGenerateAcw=true)]
	public partial class ClearBufferTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// Class reference filled by FindClass on first use and reused by every member below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/ClearBufferTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClearBufferTask); }
		}

		/// <summary>
		/// Binds this peer to a Java object that already exists, under the ownership rule given by
		/// transfer.
		/// </summary>
		protected ClearBufferTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ClearBufferTask']/constructor[@name='ClearBufferTask' and count(parameter)=1 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		public unsafe ClearBufferTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this peer is bound to it, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass builds the Java object through its managed type; the exact type
			// uses the cached constructor id against this class.
			if (GetType () != typeof (ClearBufferTask)) {
				// StartCreateInstance allocates through the subclass type, and
				// FinishCreateInstance then runs the Java constructor with the same signature and
				// arguments.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0));
				return;
			}
			// The constructor id is looked up once on first use by the exact type and then reused from
			// the static field.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0));
			// Holds the manager argument reachable until the JNI calls that received it are done.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate built once and handed out by GetGetTypeHandler, the getter the Register
		/// attribute on Type names.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides getType. It reuses the caller's
		/// reference without taking ownership and returns the result as a fresh local reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ClearBufferTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// A subclass gets the nonvirtual call so the Java implementation of this class
				// runs instead of looping back into the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_taskMain;
#pragma warning disable 0169
		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Calls the managed TaskMain for a Java caller and returns the runnable as a local
		/// reference Java will own.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ClearBufferTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ClearBufferTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// The exact type uses the cached id virtually. A subclass looks up the method id
			// against ThresholdClass on each call and invokes it nonvirtually.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
