/*
 * Presents the Java class com/mivoto/unimagsdk/tasks/FwGetChallengeTask to managed code. Its
 * constructor builds the Java object from a UniMagManager and an IUniMagReaderToolsMsg. getType
 * and taskMain are reachable in both directions. Managed members invoke the Java methods through
 * JNI, and static n_ callbacks, found through connector names in Register attributes, let Java
 * invoke managed overrides. The constructor and every member share the class reference cached by
 * class_ref. Each call picks virtual or nonvirtual JNI dispatch by comparing the runtime type with
 * ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/FwGetChallengeTask", DoNotGenerateAcw=true)]
	public partial class FwGetChallengeTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// Cached JNI class reference for this class. It is filled by FindClass the first time
		/// class_ref is read and kept for all later reads. The new modifier hides the base Task
		/// member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/FwGetChallengeTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class this wrapper covers. When a subclass instance is used,
		/// nonvirtual calls in Type and TaskMain target this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() to tell whether the instance is exactly FwGetChallengeTask or
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FwGetChallengeTask); }
		}

		/// <summary>
		/// Creates a managed peer for a Java object that already exists. JniHandleOwnership tells
		/// the base how to treat javaReference.
		/// </summary>
		protected FwGetChallengeTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/constructor[@name='FwGetChallengeTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='IDTech.MSR.UniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", "")]
		public FwGetChallengeTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, the constructor returns so
			// that it does not create another.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java class comes from the registration of GetType().
			// The exact type uses the explicit constructor ID below.
			if (GetType () != typeof (FwGetChallengeTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Method ID of the two-argument Java constructor, looked up on first need and cached
			// for every later exact-type instance.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V");
			// The Java object is first allocated, and its local reference is handed to SetHandle.
			// Only then is the constructor run on that handle, so the managed peer is already
			// bound when the Java constructor executes.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1));
			// Both arguments cross JNI only as handles inside JValue. KeepAlive on p0 and p1 keeps
			// their wrappers and handles valid until the constructor call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate through which Java reaches a managed Type override. It is built lazily, and the
		/// runtime finds GetGetTypeHandler by the name in the Register attribute.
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
		/// The native__this reference belongs to the calling Java frame, so DoNotTransfer is used.
		/// The TaskType result is converted to a new local reference for Java.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			FwGetChallengeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Virtual dispatch is used for the exact type only. For a subclass, a virtual call
				// would reach the subclass's Java override and re-enter managed code, which would
				// loop if that override calls base.Type. The nonvirtual call on ThresholdClass
				// avoids this but looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for taskMain, created on the first request and then reused.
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
		/// Java entry point into a managed TaskMain override. The resulting IRunnable is returned
		/// as a local JNI reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			FwGetChallengeTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwGetChallengeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwGetChallengeTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Follows the same rule as Type. The IRunnable wrapper takes over the local reference
			// that the call returns, through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
