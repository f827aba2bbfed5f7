/*
 * Exposes the Java class com/mivoto/unimagsdk/tasks/FwSendPowerTask to managed code. It is
 * constructed from a UniMagManager and an IUniMagReaderToolsMsg, and the Java object is created
 * and bound through JNI. getType and taskMain are wired both ways. Managed members call Java, and
 * static n_ callbacks, found through the connector names in Register attributes, let Java call
 * managed overrides. All paths use the class reference cached by class_ref. The member calls
 * switch between virtual and nonvirtual dispatch depending on whether the instance is exactly
 * FwSendPowerTask.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/FwSendPowerTask", DoNotGenerateAcw=true)]
	public partial class FwSendPowerTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// JNI class reference, filled the first time class_ref calls FindClass and reused after
		/// that. The new modifier hides the base Task member, so this class's reference is kept
		/// apart.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/FwSendPowerTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe the level this wrapper binds. Type and
		/// TaskMain use them to send calls from managed subclasses to this class's Java code
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FwSendPowerTask); }
		}

		/// <summary>
		/// Builds a managed peer around an existing Java object. The ownership argument governs
		/// what happens to javaReference.
		/// </summary>
		protected FwSendPowerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/constructor[@name='FwSendPowerTask' and count(parameter)=2 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='IDTech.MSR.UniMag.UniMagTools.uniMagReaderToolsMsg']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", "")]
		public FwSendPowerTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle set during base construction means the Java object already exists, so the
			// constructor returns instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is constructed by its registered type. The exact type calls
			// FwSendPowerTask's Java constructor explicitly.
			if (GetType () != typeof (FwSendPowerTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The method ID is fetched once and reused for every exact-type construction.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;)V");
			// Allocation and constructor invocation happen in two steps. SetHandle takes over the
			// new local reference in between, so the peer is bound while the Java constructor
			// runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_, new JValue (p0), new JValue (p1));
			// JValue passes p0 and p1 as raw handles only. KeepAlive holds both managed wrappers
			// until the Java constructor has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Connector delegate for getType, built on first request. It is located by the name
		/// GetGetTypeHandler given in the Register attribute on Type.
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
		/// Entry from Java into a managed Type override. DoNotTransfer leaves native__this with the
		/// caller, and the TaskType result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			FwSendPowerTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Exact-type instances make a virtual call with the cached ID. Subclass instances
				// call this class's Java getType nonvirtually, because a virtual call would route
				// back into the managed override and loop on base.Type. The nonvirtual path looks
				// up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// taskMain connector delegate, created lazily and cached for later requests.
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
		/// Lets Java run a managed TaskMain override. The returned runnable is passed back to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			FwSendPowerTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.FwSendPowerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='FwSendPowerTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Uses the same exact-type check as Type. TransferLocalRef makes the IRunnable wrapper
			// the owner of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
