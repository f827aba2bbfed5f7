/*
 * Wraps the Java class DNSStatefulObject$DefaultImplementation, a ReentrantLock that implements
 * IDNSStatefulObject. It provides what the other two parts rely on: the cached class handle, the
 * ThresholdClass and ThresholdType pair that picks virtual or nonvirtual calls, direct access to
 * the _state and _task fields, and constructors that bind a managed instance to its Java object.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject$DefaultImplementation", DoNotGenerateAcw=true)]
	public partial class DNSStatefulObjectDefaultImplementation : global::Java.Util.Concurrent.Locks.ReentrantLock, global::Javax.Jmdns.Impl.IDNSStatefulObject {

		/// <summary>
		/// Field IDs for _state and _task, looked up once and then shared by every instance.
		/// </summary>
		static IntPtr _state_jfieldId;
		static IntPtr _task_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/field[@name='_state']"
		[Register ("_state")]
		protected global::Javax.Jmdns.Impl.Constants.DNSState State {
			get {
				if (_state_jfieldId == IntPtr.Zero)
					_state_jfieldId = JNIEnv.GetFieldID (class_ref, "_state", "Ljavax/jmdns/impl/constants/DNSState;");
				// Reads the Java field directly, bypassing any getter; the wrapper takes over the
				// returned local reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _state_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState>(__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_state_jfieldId == IntPtr.Zero)
					_state_jfieldId = JNIEnv.GetFieldID (class_ref, "_state", "Ljavax/jmdns/impl/constants/DNSState;");
				// Writing needs a local reference to the value, which is deleted right after
				// SetField so it does not pile up in the local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _state_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/field[@name='_task']"
		[Register ("_task")]
		protected global::Javax.Jmdns.Impl.Tasks.DNSTask Task {
			get {
				if (_task_jfieldId == IntPtr.Zero)
					_task_jfieldId = JNIEnv.GetFieldID (class_ref, "_task", "Ljavax/jmdns/impl/tasks/DNSTask;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _task_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask>(__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_task_jfieldId == IntPtr.Zero)
					_task_jfieldId = JNIEnv.GetFieldID (class_ref, "_task", "Ljavax/jmdns/impl/tasks/DNSTask;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _task_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached handle
				// afterwards.
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSStatefulObject$DefaultImplementation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSStatefulObjectDefaultImplementation); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says who owns
		/// javaReference.
		/// </summary>
		protected DNSStatefulObjectDefaultImplementation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/constructor[@name='DNSStatefulObject.DefaultImplementation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DNSStatefulObjectDefaultImplementation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists and this instance is only
			// being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type, so it is
			// created from GetType() rather than from class_ref.
			if (GetType () != typeof (DNSStatefulObjectDefaultImplementation)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor call run as two steps, with SetHandle between them,
			// so this instance holds the handle before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
		}
	}
}
