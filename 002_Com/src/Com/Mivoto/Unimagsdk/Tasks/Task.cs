/*
 * Lets managed code drive a Java task class through JNI, and lets managed subclasses override that
 * class's methods. Each wrapped method works in both directions. A managed call looks up the Java
 * method ID once, caches it in a static field and invokes it. A Java call to an overridden method
 * arrives at a static n_ callback, reached through the handler method named in its Register
 * attribute, which finds the managed peer and calls the virtual member. The protected properties
 * read and write the Java object's fields directly. References and byte arrays that cross the
 * boundary are held as JNI local references, which are either handed to a wrapper or deleted after
 * use; arrays are copied across and back so that changes made on either side reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mivoto.Unimagsdk.IO;
using IDTech.MSR.UniMag;
using IDTech.MSR.XMLManager;
using Java.Lang;

namespace Com.Mivoto.Unimagsdk.Tasks
{
	/// <summary>
	/// Maps this type onto the existing Java class. DoNotGenerateAcw stops a Java wrapper class
	/// being produced for this managed type, because the Java class already exists and subclasses
	/// attach to it.
	/// </summary>
	[Register ("com/mivoto/unimagsdk/tasks/Task", DoNotGenerateAcw = true)]
	public abstract class Task : Java.Lang.Object, IRunnable, IOManager.ICancel, IOManager.IResponseProcessor
	{
		/// <summary>
		/// The JNI field IDs stay IntPtr.Zero until the matching property is first used. After that
		/// they are reused by every instance, because a field ID belongs to the class, not to an
		/// object.
		/// </summary>
		static IntPtr TAG_jfieldId;
		static IntPtr _config_jfieldId;
		static IntPtr _ioManager_jfieldId;
		static IntPtr _tonePlayer_jfieldId;
		static IntPtr _umrMsg_jfieldId;
		static IntPtr _uniMagManager_jfieldId;

		/// <summary>
		/// FindClass fills this handle on the first access to class_ref and returns the cached
		/// handle on every later access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/Task", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are used by each wrapper method to decide between a
		/// virtual Java call and a non-virtual call into this class's Java body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (Task); }
		}

		[Register ("_uniMagManager")]
		protected UniMagManager UniMagManager {
			get {
				// The lookup happens only once. Later reads and writes of the field skip straight
				// to GetObjectField or SetField.
				if (_uniMagManager_jfieldId == IntPtr.Zero)
					_uniMagManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_uniMagManager", "Lcom/mivoto/unimagsdk/UniMagManager;");
				// GetObjectField returns a fresh local reference. TransferLocalRef gives ownership
				// of it to GetObject, which releases it, so repeated reads do not pile up local
				// references.
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _uniMagManager_jfieldId);
				return Java.Lang.Object.GetObject<UniMagManager> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_uniMagManager_jfieldId == IntPtr.Zero)
					_uniMagManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_uniMagManager", "Lcom/mivoto/unimagsdk/UniMagManager;");
				// ToLocalJniHandle makes a temporary local reference for the value. The Java field
				// keeps its own reference once SetField runs, so the temporary is deleted right
				// after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _uniMagManager_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Works the same way as UniMagManager: the field ID is cached once and the getter wraps
		/// the object held in the Java field _ioManager.
		/// </summary>
		[Register ("_ioManager")]
		protected IOManager IoManager {
			get {
				if (_ioManager_jfieldId == IntPtr.Zero)
					_ioManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_ioManager", "Lcom/mivoto/unimagsdk/io/IOManager;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _ioManager_jfieldId);
				return Java.Lang.Object.GetObject<IOManager> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_ioManager_jfieldId == IntPtr.Zero)
					_ioManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_ioManager", "Lcom/mivoto/unimagsdk/io/IOManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _ioManager_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The field is typed as a Java interface, so GetObject returns a managed wrapper for
		/// IUniMagReaderMsg rather than a concrete class.
		/// </summary>
		[Register ("_umrMsg")]
		protected IUniMagReaderMsg UmrMsg {
			get {
				if (_umrMsg_jfieldId == IntPtr.Zero)
					_umrMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "_umrMsg", "LIDTech/MSR/uniMag/uniMagReaderMsg;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _umrMsg_jfieldId);
				return Java.Lang.Object.GetObject<IUniMagReaderMsg> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_umrMsg_jfieldId == IntPtr.Zero)
					_umrMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "_umrMsg", "LIDTech/MSR/uniMag/uniMagReaderMsg;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _umrMsg_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Reads and writes the Java field _config by the same cached-field-ID pattern as the other
		/// properties.
		/// </summary>
		[Register ("_config")]
		protected StructConfigParameters Config {
			get {
				if (_config_jfieldId == IntPtr.Zero)
					_config_jfieldId = JNIEnv.GetFieldID (class_ref, "_config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _config_jfieldId);
				return Java.Lang.Object.GetObject<StructConfigParameters> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_config_jfieldId == IntPtr.Zero)
					_config_jfieldId = JNIEnv.GetFieldID (class_ref, "_config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _config_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Reads and writes the Java field _tonePlayer by the same cached-field-ID pattern.
		/// </summary>
		[Register ("_tonePlayer")]
		protected TonePlayer TonePlayer {
			get {
				if (_tonePlayer_jfieldId == IntPtr.Zero)
					_tonePlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "_tonePlayer", "Lcom/mivoto/unimagsdk/io/TonePlayer;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _tonePlayer_jfieldId);
				return Java.Lang.Object.GetObject<TonePlayer> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_tonePlayer_jfieldId == IntPtr.Zero)
					_tonePlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "_tonePlayer", "Lcom/mivoto/unimagsdk/io/TonePlayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _tonePlayer_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("TAG")]
		protected string Tag {
			get {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, TAG_jfieldId);
				// GetString copies the Java string into a .NET string and takes ownership of the
				// local reference, so it is freed here.
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// NewString builds a new Java string from the managed value. After SetField that
				// local reference is no longer needed and is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, TAG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists without running any Java constructor. The
		/// transfer argument says whether this wrapper owns the given reference.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_;

		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;)V", "")]
		protected Task (UniMagManager uniMagManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists before this constructor body
			// runs. Returning here keeps a single Java instance per managed object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's runtime
			// type. Java calls on it then reach the subclass's overrides through the n_ callbacks.
			if (GetType () != typeof (Task)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (uniMagManager)),
					JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same argument only after
				// SetHandle has stored the handle. Callbacks made during construction can
				// therefore already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;)V", new JValue (uniMagManager));
				return;
			}

			// The constructor method ID is looked up once and cached, like the field IDs.
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;)V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (uniMagManager)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_, new JValue (uniMagManager));
		}

		/// <summary>
		/// Keeping the delegate in a static field means it is created once and stays reachable for
		/// as long as Java may call through it.
		/// </summary>
		static Delegate cb_taskMain;

		/// <summary>
		/// The runtime finds this method through the third argument of TaskMain's Register
		/// attribute and uses it to bind the Java method to n_TaskMain.
		/// </summary>
		static Delegate GetTaskMainHandler ()
		{
			if (cb_taskMain == null)
				cb_taskMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TaskMain);
			return cb_taskMain;
		}

		/// <summary>
		/// Entry point for Java calls to taskMain. DoNotTransfer is used because the this reference
		/// belongs to the JNI call frame and must not be freed here.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The runnable returned by the managed override goes back to Java as a new local
			// reference, which Java owns once the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}

		/// <summary>
		/// Abstract with no Java-calling body, so every concrete managed subclass must supply it.
		/// Java reaches the override only through GetTaskMainHandler.
		/// </summary>
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected abstract IRunnable TaskMain();

		static Delegate cb_getType;

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		/// <summary>
		/// Also abstract, so Java's getType reaches only the managed override, through n_GetType.
		/// The enum value is returned to Java as a local reference.
		/// </summary>
		public abstract UniMagManager.TaskType Type {
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get;
		}

		static Delegate cb_isCanceled;

		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Java-to-managed path for isCanceled. If a subclass does not override IsCanceled, the
		/// virtual getter below calls the Java body non-virtually.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}

		static IntPtr id_isCanceled;

		public virtual bool IsCanceled
		{
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// For a managed subclass, GetType differs from ThresholdType and the else branch
				// calls the Java isCanceled of this class non-virtually. A virtual call there
				// would land back in n_IsCanceled and the managed override, looping forever when
				// an override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanceled", "()Z"));
			}
		}

		static Delegate cb_cancel;

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		static IntPtr id_cancel;

		/// <summary>
		/// Forwards to the Java cancel by the same virtual or non-virtual choice as IsCanceled. An
		/// override that skips base.Cancel never reaches the Java body.
		/// </summary>
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static Delegate cb_processResponse_Ljava_util_List_;

		static Delegate GetProcessResponse_Ljava_util_List_Handler ()
		{
			if (cb_processResponse_Ljava_util_List_ == null)
				cb_processResponse_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessResponse_Ljava_util_List_);
			return cb_processResponse_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List. FromJniHandle wraps it as IList&lt;byte[]&gt; without
		/// taking ownership, since the reference belongs to the caller.
		/// </summary>
		static bool n_ProcessResponse_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responses)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<byte[]> responses = JavaList<byte[]>.FromJniHandle (native_responses, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessResponse (responses);
		}

		static IntPtr id_processResponse_Ljava_util_List_;

		[Register ("processResponse", "(Ljava/util/List;)Z", "GetProcessResponse_Ljava_util_List_Handler")]
		public virtual bool ProcessResponse(IList<byte[]> responses)
		{
			if (id_processResponse_Ljava_util_List_ == IntPtr.Zero)
				id_processResponse_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "processResponse", "(Ljava/util/List;)Z");
			// The managed list is turned into a Java list handle for the call. It is deleted after
			// whichever branch runs, and the boolean from Java is returned unchanged.
			IntPtr native_responses = JavaList<byte[]>.ToLocalJniHandle (responses);
			bool result;
			if (GetType () == ThresholdType)
				result = JNIEnv.CallBooleanMethod (Handle, id_processResponse_Ljava_util_List_, new JValue (native_responses));
			else
				result = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processResponse", "(Ljava/util/List;)Z"), new JValue (native_responses));
			JNIEnv.DeleteLocalRef (native_responses);
			return result;
		}

		static Delegate cb_processSound;

		static Delegate GetProcessSoundHandler ()
		{
			if (cb_processSound == null)
				cb_processSound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProcessSound);
			return cb_processSound;
		}

		static void n_ProcessSound (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProcessSound ();
		}

		static IntPtr id_processSound;

		/// <summary>
		/// Forwards processSound to Java; the Java side decides what the call does.
		/// </summary>
		[Register ("processSound", "()V", "GetProcessSoundHandler")]
		public virtual void ProcessSound()
		{
			if (id_processSound == IntPtr.Zero)
				id_processSound = JNIEnv.GetMethodID (class_ref, "processSound", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_processSound);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSound", "()V"));
		}

		static Delegate cb_run;

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		static IntPtr id_run;

		/// <summary>
		/// Run satisfies IRunnable, so a Task can be handed wherever a Java Runnable is expected.
		/// Here it forwards to the Java run method.
		/// </summary>
		[Register ("run", "()V", "GetRunHandler")]
		public virtual void Run()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}

		static Delegate cb_taskCleanup;

		static Delegate GetTaskCleanupHandler ()
		{
			if (cb_taskCleanup == null)
				cb_taskCleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TaskCleanup);
			return cb_taskCleanup;
		}

		static void n_TaskCleanup (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskCleanup ();
		}

		static IntPtr id_taskCleanup;

		/// <summary>
		/// Forwards taskCleanup to Java. A subclass override that does not call base replaces the
		/// Java cleanup entirely.
		/// </summary>
		[Register ("taskCleanup", "()V", "GetTaskCleanupHandler")]
		protected virtual void TaskCleanup()
		{
			if (id_taskCleanup == IntPtr.Zero)
				id_taskCleanup = JNIEnv.GetMethodID (class_ref, "taskCleanup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_taskCleanup);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskCleanup", "()V"));
		}

		static Delegate cb_taskSetup;

		static Delegate GetTaskSetupHandler ()
		{
			if (cb_taskSetup == null)
				cb_taskSetup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TaskSetup);
			return cb_taskSetup;
		}

		static void n_TaskSetup (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskSetup ();
		}

		static IntPtr id_taskSetup;

		/// <summary>
		/// Forwards taskSetup to Java. As with TaskCleanup, an override must call base for the Java
		/// setup to run.
		/// </summary>
		[Register ("taskSetup", "()V", "GetTaskSetupHandler")]
		protected virtual void TaskSetup()
		{
			if (id_taskSetup == IntPtr.Zero)
				id_taskSetup = JNIEnv.GetMethodID (class_ref, "taskSetup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_taskSetup);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskSetup", "()V"));
		}

		static Delegate cb_post_Ljava_lang_Runnable_;

		static Delegate GetPost_Ljava_lang_Runnable_Handler ()
		{
			if (cb_post_Ljava_lang_Runnable_ == null)
				cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_Runnable_);
			return cb_post_Ljava_lang_Runnable_;
		}

		static void n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The runnable passed from Java is wrapped without taking ownership of its reference
			// before Post sees it.
			IRunnable runnable = Java.Lang.Object.GetObject<IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.Post (runnable);
		}

		static IntPtr id_post_Ljava_lang_Runnable_;

		[Register ("post", "(Ljava/lang/Runnable;)V", "GetPost_Ljava_lang_Runnable_Handler")]
		protected virtual void Post(IRunnable runnable)
		{
			if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/Runnable;)V");
			// new JValue(runnable) passes the runnable's Java handle, so the Java post method
			// receives the same Java object.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_post_Ljava_lang_Runnable_, new JValue (runnable));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "(Ljava/lang/Runnable;)V"), new JValue (runnable));
		}

		static Delegate cb_safeWait_D;

		static Delegate GetSafeWait_DHandler ()
		{
			if (cb_safeWait_D == null)
				cb_safeWait_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SafeWait_D);
			return cb_safeWait_D;
		}

		static bool n_SafeWait_D (IntPtr jnienv, IntPtr native__this, double t)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SafeWait (t);
		}

		static IntPtr id_safeWait_D;

		/// <summary>
		/// The double is passed to Java unchanged and Java's boolean result is returned as is; no
		/// conversion of t happens on either side.
		/// </summary>
		[Register ("safeWait", "(D)Z", "GetSafeWait_DHandler")]
		protected virtual bool SafeWait(double t)
		{
			if (id_safeWait_D == IntPtr.Zero)
				id_safeWait_D = JNIEnv.GetMethodID (class_ref, "safeWait", "(D)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_safeWait_D, new JValue (t));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "safeWait", "(D)Z"), new JValue (t));
		}

		static Delegate cb_tone_saveAndStop;

		static Delegate GetTone_saveAndStopHandler ()
		{
			if (cb_tone_saveAndStop == null)
				cb_tone_saveAndStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Tone_saveAndStop);
			return cb_tone_saveAndStop;
		}

		static void n_Tone_saveAndStop (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tone_saveAndStop ();
		}

		static IntPtr id_tone_saveAndStop;

		/// <summary>
		/// Forwards tone_saveAndStop to Java with no arguments.
		/// </summary>
		[Register ("tone_saveAndStop", "()V", "GetTone_saveAndStopHandler")]
		protected virtual void Tone_saveAndStop()
		{
			if (id_tone_saveAndStop == IntPtr.Zero)
				id_tone_saveAndStop = JNIEnv.GetMethodID (class_ref, "tone_saveAndStop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_tone_saveAndStop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tone_saveAndStop", "()V"));
		}

		static Delegate cb_tone_restore;

		static Delegate GetTone_restoreHandler ()
		{
			if (cb_tone_restore == null)
				cb_tone_restore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Tone_restore);
			return cb_tone_restore;
		}

		static void n_Tone_restore (IntPtr jnienv, IntPtr native__this)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tone_restore ();
		}

		static IntPtr id_tone_restore;

		/// <summary>
		/// Forwards tone_restore to Java with no arguments.
		/// </summary>
		[Register ("tone_restore", "()V", "GetTone_restoreHandler")]
		protected virtual void Tone_restore()
		{
			if (id_tone_restore == IntPtr.Zero)
				id_tone_restore = JNIEnv.GetMethodID (class_ref, "tone_restore", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_tone_restore);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tone_restore", "()V"));
		}

		static Delegate cb_recordPlayDecode_arrayBD;

		static Delegate GetRecordPlayDecode_arrayBDHandler ()
		{
			if (cb_recordPlayDecode_arrayBD == null)
				cb_recordPlayDecode_arrayBD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_RecordPlayDecode_arrayBD);
			return cb_recordPlayDecode_arrayBD;
		}

		/// <summary>
		/// GetArray copies the Java byte array into a new managed array. Once the managed
		/// RecordPlayDecode returns, CopyArray writes any changes back into the Java array so the
		/// Java caller sees them. A null array skips the copy-back.
		/// </summary>
		static IntPtr n_RecordPlayDecode_arrayBD (IntPtr jnienv, IntPtr native__this, IntPtr native_packetSendData, double timeout)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] packetSendData = (byte[]) JNIEnv.GetArray (native_packetSendData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is turned into a local reference before the copy-back, and the array copy
			// does not touch it.
			IntPtr result = JNIEnv.ToLocalJniHandle (__this.RecordPlayDecode (packetSendData, timeout));
			if (packetSendData != null)
				JNIEnv.CopyArray (packetSendData, native_packetSendData);
			return result;
		}

		static IntPtr id_recordPlayDecode_arrayBD;

		/// <summary>
		/// This is the two-argument Java overload, told apart from the four-argument one only by
		/// its JNI signature ([BD).
		/// </summary>
		[Register ("recordPlayDecode", "([BD)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;", "GetRecordPlayDecode_arrayBDHandler")]
		protected virtual IOManager.RPDResult RecordPlayDecode(byte[] packetSendData, double timeout)
		{
			if (id_recordPlayDecode_arrayBD == IntPtr.Zero)
				id_recordPlayDecode_arrayBD = JNIEnv.GetMethodID (class_ref, "recordPlayDecode", "([BD)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;");
			// NewArray copies the managed bytes into a new Java array, so Java works on a copy
			// rather than on packetSendData itself.
			IntPtr native_packetSendData = JNIEnv.NewArray (packetSendData);
			IOManager.RPDResult result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<IOManager.RPDResult> (
					JNIEnv.CallObjectMethod (Handle, id_recordPlayDecode_arrayBD, new JValue (native_packetSendData), new JValue (timeout)),
					JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<IOManager.RPDResult> (
					JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordPlayDecode", "([BD)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;"), new JValue (native_packetSendData), new JValue (timeout)),
					JniHandleOwnership.TransferLocalRef);
			// The Java array's contents are copied back into packetSendData and the local
			// reference is freed. For example, if Java sets element 0 to 7, packetSendData[0] is 7
			// after the call.
			if (packetSendData != null) {
				JNIEnv.CopyArray (native_packetSendData, packetSendData);
				JNIEnv.DeleteLocalRef (native_packetSendData);
			}
			return result;
		}

		static Delegate cb_recordPlayDecode_arrayBDZZ;

		static Delegate GetRecordPlayDecode_arrayBDZZHandler ()
		{
			if (cb_recordPlayDecode_arrayBDZZ == null)
				cb_recordPlayDecode_arrayBDZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool, bool, IntPtr>) n_RecordPlayDecode_arrayBDZZ);
			return cb_recordPlayDecode_arrayBDZZ;
		}

		static IntPtr n_RecordPlayDecode_arrayBDZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_packetSendData, double timeout, bool hmacAuth, bool wakeup)
		{
			Task __this = Java.Lang.Object.GetObject<Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] packetSendData = (byte[]) JNIEnv.GetArray (native_packetSendData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr result = JNIEnv.ToLocalJniHandle (__this.RecordPlayDecode (packetSendData, timeout, hmacAuth, wakeup));
			if (packetSendData != null)
				JNIEnv.CopyArray (packetSendData, native_packetSendData);
			return result;
		}

		static IntPtr id_recordPlayDecode_arrayBDZZ;

		/// <summary>
		/// A separate Java method with signature ([BDZZ). The two booleans are passed as JNI
		/// booleans after the array and the timeout, and the array is marshalled exactly as in the
		/// two-argument overload.
		/// </summary>
		[Register ("recordPlayDecode", "([BDZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;", "GetRecordPlayDecode_arrayBDZZHandler")]
		protected virtual IOManager.RPDResult RecordPlayDecode(byte[] packetSendData, double timeout, bool hmacAuth, bool wakeup)
		{
			if (id_recordPlayDecode_arrayBDZZ == IntPtr.Zero)
				id_recordPlayDecode_arrayBDZZ = JNIEnv.GetMethodID (class_ref, "recordPlayDecode", "([BDZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;");
			IntPtr native_packetSendData = JNIEnv.NewArray (packetSendData);
			IOManager.RPDResult result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<IOManager.RPDResult> (
					JNIEnv.CallObjectMethod (Handle, id_recordPlayDecode_arrayBDZZ, new JValue (native_packetSendData), new JValue (timeout), new JValue (hmacAuth), new JValue (wakeup)),
					JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<IOManager.RPDResult> (
					JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordPlayDecode", "([BDZZ)Lcom/mivoto/unimagsdk/io/IOManager$RPDResult;"), new JValue (native_packetSendData), new JValue (timeout), new JValue (hmacAuth), new JValue (wakeup)),
					JniHandleOwnership.TransferLocalRef);
			// Copy-back and release run only for a non-null array, as in the two-argument
			// overload, so the caller sees any bytes Java changed.
			if (packetSendData != null) {
				JNIEnv.CopyArray (native_packetSendData, packetSendData);
				JNIEnv.DeleteLocalRef (native_packetSendData);
			}
			return result;
		}
	}
}
