/*
 * Wraps the Java class com/mivoto/unimagsdk/tasks/CommandTestTask so managed code can construct it
 * from a UniMagManager and call its getType and taskMain methods through JNI. The class reference
 * comes from class_ref, which the constructor and both members share. Each Java method has two
 * routes. A managed accessor calls into Java. A static n_ callback, reached through the connector
 * named in the Register attribute, lets Java call a managed override. The accessors make a virtual
 * call for the exact type and a nonvirtual call on ThresholdClass for managed subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTestTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/CommandTestTask", DoNotGenerateAcw=true)]
	public partial class CommandTestTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// Holds the JNI class reference. FindClass fills it on the first read of class_ref, and
		/// later reads reuse it. The new modifier hides the base Task member of the same name, so
		/// this class keeps its own reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/CommandTestTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this wrapper stands
		/// for. Type and TaskMain compare GetType() with ThresholdType to choose between virtual
		/// and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommandTestTask); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed peer. The transfer value
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected CommandTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTestTask']/constructor[@name='CommandTestTask' and count(parameter)=1 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		public CommandTestTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclass: the Java instance is built from that type's own registration. The
			// exact type takes the path below, which calls this class's Java constructor directly.
			if (GetType () != typeof (CommandTestTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up once and cached for every later exact-type
			// construction.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
			// StartCreateInstance allocates the Java object, and SetHandle takes over its local
			// reference. FinishCreateInstance then runs the constructor on that handle, so the
			// managed peer is bound before the Java constructor body runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (p0));
			// JValue carries only p0's JNI handle, so KeepAlive stops the wrapper from being
			// collected before the constructor call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for Java-to-managed getType calls, built lazily. GetGetTypeHandler is found
		/// through the name in the Register attribute on Type, not called from this file.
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
		/// Runs when Java calls getType on an object with a managed peer. DoNotTransfer leaves
		/// native__this owned by the caller. ToLocalJniHandle gives Java a new local reference to
		/// the result.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CommandTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTestTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// A managed subclass takes the nonvirtual branch. A virtual call would reach the
				// Java override that routes back into the managed override, and that would recurse
				// without end if the override calls base.Type. This branch looks up the method ID
				// on every call. TransferLocalRef hands the returned local reference to the
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for taskMain, named in the Register attribute on TaskMain and created
		/// on first request.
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
		/// Java-side entry to a managed TaskMain override. The returned runnable goes back to Java
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			CommandTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTestTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Uses the same dispatch rule as Type: a virtual call for the exact class, and
			// otherwise this class's own Java taskMain through ThresholdClass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
