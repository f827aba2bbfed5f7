/*
 * Binds the Java class com/mivoto/unimagsdk/tasks/ConnectTask for managed callers. Construction
 * takes a UniMagManager and a boolean and creates the Java object through JNI. getType and
 * taskMain are each exposed two ways: as managed members that call into Java, and as static n_
 * callbacks that Java uses to reach a managed override. The cached class reference from class_ref
 * serves all of these paths. The member calls switch between virtual and nonvirtual JNI dispatch
 * depending on whether the instance is exactly ConnectTask.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/ConnectTask", DoNotGenerateAcw=true)]
	public partial class ConnectTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// JNI class reference, resolved by FindClass on first use of class_ref and then reused.
		/// The new modifier hides the Task member of the same name, so this class keeps its own
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/ConnectTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Type and TaskMain accessors which Java class and managed
		/// type this wrapper stands for when they pick a dispatch style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectTask); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this peer takes
		/// ownership of it.
		/// </summary>
		protected ConnectTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/constructor[@name='ConnectTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V", "")]
		public ConnectTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java object may already be bound during base construction. In that case the
			// constructor stops here and does not make a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass builds through its registration. The exact type falls through and
			// calls ConnectTask's own Java constructor.
			if (GetType () != typeof (ConnectTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Method ID for the (UniMagManager, boolean) constructor, fetched on first exact-type
			// construction and cached afterwards.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;Z)V");
			// Allocation and construction are split. SetHandle binds the new object between the
			// two steps, so the managed peer exists while the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_Z, new JValue (p0), new JValue (p1));
			// Only p0 needs KeepAlive: its JValue holds just a JNI handle owned by the wrapper.
			// The bool p1 is passed by value.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily built connector delegate, looked up through the GetGetTypeHandler name in the
		/// Register attribute on Type.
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
		/// Called from Java to reach Type on the managed peer. The incoming reference stays with
		/// the caller, and the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			ConnectTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Exact-type instances call getType virtually with the cached ID. Subclass
				// instances call the Java getType of this class nonvirtually, which stops a
				// base.Type call from re-entering the managed override. The nonvirtual path
				// fetches its method ID each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// taskMain connector delegate, created once and then returned from the cache.
		/// </summary>
		static Delegate cb_taskMain;
#pragma warning disable 0169
		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Lets Java invoke a managed TaskMain override. The IRunnable it returns is handed back as
		/// a local JNI reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			ConnectTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.ConnectTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='ConnectTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// As with Type, virtual dispatch applies only when the runtime type is exactly
			// ConnectTask. The returned local reference is owned by the IRunnable wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
