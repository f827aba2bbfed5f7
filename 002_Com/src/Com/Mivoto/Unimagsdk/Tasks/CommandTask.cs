/*
 * Binds a Java task class built from a manager object, a byte array and an int, and exposes its
 * task type and main runnable. The byte array is marshalled into a new Java array for the
 * constructor, and its contents are copied back into the managed array afterwards, so changes the
 * Java constructor makes show in the caller's array. Type and TaskMain share the cached class
 * reference and method ids, and they choose a virtual or nonvirtual call by runtime type. Static
 * n_ callbacks carry Java calls back into managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	/// <summary>
	///  
	///             Task for sending commands (probably most common task used
	///             from SDK).
	///             </summary>
	//Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/CommandTask", DoNotGenerateAcw=true)]
	public partial class CommandTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// Class reference looked up by FindClass once and shared by all JNI calls in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/CommandTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommandTask); }
		}

		/// <summary>
		/// Wraps an existing Java object, taking or leaving its reference as transfer says.
		/// </summary>
		protected CommandTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTask']/constructor[@name='CommandTask' and count(parameter)=3 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V", "")]
		public unsafe CommandTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, byte[] p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray creates a Java byte array holding p1's contents, passed as the [B argument.
			// For example, a three-byte command becomes a three-element Java byte array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			if (GetType () != typeof (CommandTask)) {
				// p2 passes as a plain int JValue with no range check, so zero or negative values
				// reach the Java constructor unchanged.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V", new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V", new JValue (p0), new JValue (native_p1), new JValue (p2));
				// CopyArray writes the Java array's final contents back into p1 before the local
				// reference is released, so any bytes the constructor altered are visible to the
				// caller.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return;
			}
			// The constructor id is cached on first exact-type construction and reused afterwards.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;[BI)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_arrayBI, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Exact-type path mirrors the subclass path: copy back and free the array only when
			// one was given.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps the manager and the byte array reachable until the JNI calls that used them
			// have returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cached for Java calls of getType and returned by GetGetTypeHandler.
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
		/// Looks up the managed peer for the Java object without owning its reference, then returns
		/// Type as a new local reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.CommandTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// Virtual call for the exact type. A managed subclass calls nonvirtually against
				// ThresholdClass, which avoids re-entering its own override.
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
		/// Java-side entry for managed TaskMain overrides. The returned runnable is converted to a
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.CommandTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.CommandTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='CommandTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// The exact type uses the cached taskMain id. A subclass resolves the id on
			// ThresholdClass each time and calls the Java implementation of this class directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
