/*
 * Binds a Java task class to managed code so that a task can be built from a manager object, a
 * flag and a list of configuration parameters, and so that its type and its main runnable can be
 * read from either side. Managed calls go into the Java object through a shared class reference
 * and lazily cached JNI method ids. Java calls come back through the static n_ callbacks, whose
 * handler getters the Register attributes name. Two nested classes expose the Java fields of a
 * progress record and of a parameter-search result as properties that read or write the field on
 * every access.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Tasks {
	/// <summary>
	///  
	///             Task for initializing readers is a specific way to their
	///             corresponding parameters.
	///             </summary>
	//Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='AutoConfigTask']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask", DoNotGenerateAcw=true)]
	public partial class AutoConfigTask : global::Com.Mivoto.Unimagsdk.Tasks.Task {

		/// <summary>
		/// Holds the JNI class reference. FindClass fills it through the ref on first use and
		/// returns it afterwards, so every member of this class shares one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when the runtime type is a managed subclass. Type
		/// and TaskMain pick their path by comparing GetType() with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutoConfigTask); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this peer takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected AutoConfigTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Constructor method id, looked up only on the first exact-type construction and then
		/// reused from this static field.
		/// </summary>
		static IntPtr id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='AutoConfigTask']/constructor[@name='AutoConfigTask' and count(parameter)=3 and parameter[1][@type='com.mivoto.unimagsdk.UniMagManager'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.List&lt;IDTech.MSR.XMLManager.StructConfigParameters&gt;']]"
		[Register (".ctor", "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V", "")]
		public unsafe AutoConfigTask (global::Com.Mivoto.Unimagsdk.UniMagManager p0, bool p1, global::System.Collections.Generic.IList<global::IDTech.MSR.XMLManager.StructConfigParameters> p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call made no Java object. A nonzero Handle here means the peer is already
			// bound to one, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list to a Java list held as a local reference. Both paths pass
			// it to the constructor and delete it once construction returns.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::IDTech.MSR.XMLManager.StructConfigParameters>.ToLocalJniHandle (p2);
			// When the runtime type is a managed subclass, creation goes by the managed type
			// so the Java side of that subclass is used; exactly AutoConfigTask instead takes the
			// explicit constructor id path below.
			if (GetType () != typeof (AutoConfigTask)) {
				// Allocation and the constructor call are split so the handle is set on this peer
				// before the Java constructor runs. TransferLocalRef lets the peer keep its own
				// reference and release the local one.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V", new JValue (p0), new JValue (p1), new JValue (native_p2));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				return;
			}
			if (id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_ == IntPtr.Zero)
				id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/UniMagManager;ZLjava/util/List;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_UniMagManager_ZLjava_util_List_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			// Keeps the manager and list arguments reachable until the JNI calls that used them
			// have returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getType. GetGetTypeHandler creates it on
		/// first request, and the Register attribute on Type names that getter.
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
		/// Runs when Java calls getType on an object whose managed side overrides it. It finds the
		/// managed peer without taking the caller's reference, reads Type, and returns a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public override unsafe global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='AutoConfigTask']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;");
				// An exact AutoConfigTask calls virtually through the cached id. A managed
				// subclass calls this class's Java getType nonvirtually, because a virtual call
				// would route back into the subclass override and recurse. For example, a subclass
				// override that calls base.Type lands in the else branch and gets the Java result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.UniMagManager.TaskType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/mivoto/unimagsdk/UniMagManager$TaskType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of taskMain, created once by GetTaskMainHandler.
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
		/// Java-side entry for managed TaskMain overrides. The runnable the override returns is
		/// handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_TaskMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask __this = global::Java.Lang.Object.GetObject<global::Com.Mivoto.Unimagsdk.Tasks.AutoConfigTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskMain ());
		}
#pragma warning restore 0169

		static IntPtr id_taskMain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.tasks']/class[@name='AutoConfigTask']/method[@name='taskMain' and count(parameter)=0]"
		[Register ("taskMain", "()Ljava/lang/Runnable;", "GetTaskMainHandler")]
		protected override unsafe global::Java.Lang.IRunnable TaskMain ()
		{
			if (id_taskMain == IntPtr.Zero)
				id_taskMain = JNIEnv.GetMethodID (class_ref, "taskMain", "()Ljava/lang/Runnable;");
			// Same dispatch rule as Type. The exact type calls virtually; a subclass calls
			// nonvirtually against ThresholdClass. The runnable is wrapped from a local reference
			// that GetObject takes over.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallObjectMethod  (Handle, id_taskMain), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "taskMain", "()Ljava/lang/Runnable;")), JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask$ProgressContext", DoNotGenerateAcw=true)]
		public partial class ProgressContext : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask$ProgressContext", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ProgressContext); }
			}

			/// <summary>
			/// Only this protected wrapping constructor is declared, so managed code gets instances
			/// from existing Java objects rather than creating them.
			/// </summary>
			protected ProgressContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Field id cached on first get or set and shared by both accessors.
			/// </summary>
			static IntPtr indexWeights_jfieldId;

			[global::Android.Runtime.Register ("indexWeights")]
			public global::System.Collections.Generic.IList<int> IndexWeights {
				get {
					if (indexWeights_jfieldId == IntPtr.Zero)
						indexWeights_jfieldId = JNIEnv.GetFieldID (class_ref, "indexWeights", "[I");
					// Reads the Java int array field on each call. The conversion takes over the
					// local reference it is given.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, indexWeights_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (indexWeights_jfieldId == IntPtr.Zero)
						indexWeights_jfieldId = JNIEnv.GetFieldID (class_ref, "indexWeights", "[I");
					// Assigning converts the list to a new Java int array. The field keeps its own
					// reference to it, so deleting the local one afterwards leaves the stored
					// array in place.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, indexWeights_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr percentEnd_jfieldId;

			[global::Android.Runtime.Register ("percentEnd")]
			public int PercentEnd {
				get {
					if (percentEnd_jfieldId == IntPtr.Zero)
						percentEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "percentEnd", "I");
					// Read straight from the Java field. Neither accessor checks the range, so any
					// int can be stored.
					return JNIEnv.GetIntField (Handle, percentEnd_jfieldId);
				}
				set {
					if (percentEnd_jfieldId == IntPtr.Zero)
						percentEnd_jfieldId = JNIEnv.GetFieldID (class_ref, "percentEnd", "I");
					JNIEnv.SetField (Handle, percentEnd_jfieldId, value);
				}
			}

			static IntPtr percentStart_jfieldId;

			[global::Android.Runtime.Register ("percentStart")]
			public int PercentStart {
				get {
					if (percentStart_jfieldId == IntPtr.Zero)
						percentStart_jfieldId = JNIEnv.GetFieldID (class_ref, "percentStart", "I");
					// No check against PercentEnd is made on either side, so the start may be set
					// above the end.
					return JNIEnv.GetIntField (Handle, percentStart_jfieldId);
				}
				set {
					if (percentStart_jfieldId == IntPtr.Zero)
						percentStart_jfieldId = JNIEnv.GetFieldID (class_ref, "percentStart", "I");
					JNIEnv.SetField (Handle, percentStart_jfieldId, value);
				}
			}

			static IntPtr totalSteps_jfieldId;

			[global::Android.Runtime.Register ("totalSteps")]
			public int TotalSteps {
				get {
					if (totalSteps_jfieldId == IntPtr.Zero)
						totalSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "totalSteps", "I");
					// Each get asks Java again; nothing is cached on the managed side but the
					// field id.
					return JNIEnv.GetIntField (Handle, totalSteps_jfieldId);
				}
				set {
					if (totalSteps_jfieldId == IntPtr.Zero)
						totalSteps_jfieldId = JNIEnv.GetFieldID (class_ref, "totalSteps", "I");
					JNIEnv.SetField (Handle, totalSteps_jfieldId, value);
				}
			}

		}

		/// <summary>
		///  
		///             Result is for find parameters (usually from the file).
		///             </summary>
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/tasks/AutoConfigTask$FindParamRet", DoNotGenerateAcw=true)]
		public partial class FindParamRet : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/tasks/AutoConfigTask$FindParamRet", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FindParamRet); }
			}

			protected FindParamRet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr config_jfieldId;

			[global::Android.Runtime.Register ("config")]
			public global::IDTech.MSR.XMLManager.StructConfigParameters Config {
				get {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					// GetObject takes over the local reference from GetObjectField and returns the
					// managed peer for that Java object.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, config_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.XMLManager.StructConfigParameters> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					// A local reference to the value's Java object is made for SetField and freed
					// right after, since the field now holds its own reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, config_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr isCanceled_jfieldId;

			[global::Android.Runtime.Register ("isCanceled")]
			public bool IsCanceled {
				get {
					if (isCanceled_jfieldId == IntPtr.Zero)
						isCanceled_jfieldId = JNIEnv.GetFieldID (class_ref, "isCanceled", "Z");
					// The boolean lives only in the Java field and is read or written directly
					// through JNI on each access.
					return JNIEnv.GetBooleanField (Handle, isCanceled_jfieldId);
				}
				set {
					if (isCanceled_jfieldId == IntPtr.Zero)
						isCanceled_jfieldId = JNIEnv.GetFieldID (class_ref, "isCanceled", "Z");
					JNIEnv.SetField (Handle, isCanceled_jfieldId, value);
				}
			}

		}
	}
}
