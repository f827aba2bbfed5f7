/*
 * Exposes a Java abstract task class to .NET through JNI, so managed code can call its Java
 * methods and managed subclasses can supply the Java methods it leaves abstract. Calls from .NET
 * into Java go through members that look up a JNI method ID once, cache it in a static field, and
 * then invoke it on the object's Handle. Calls from Java into .NET go through static n_ methods
 * that find the managed peer and forward to the C# member. Each n_ method is reached through a
 * delegate built lazily by a Get…Handler method, whose name the Register attribute on the member
 * records. Every lookup shares the Java class handle behind class_ref, and an instance needs a
 * Handle from one of the constructors before any instance member is called.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Javax.Jmdns.Impl.Tasks.State {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/state/DNSStateTask", DoNotGenerateAcw=true)]
	public abstract class DNSStateTask : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Caches the Java class handle that class_ref finds. The new modifier hides the base
		/// task's field of the same name, so this class keeps its own handle instead of the base
		/// class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// stores the result through the ref argument, so later reads reuse the cached
				// handle.
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/state/DNSStateTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how instance calls dispatch: this Java class
		/// is the target of the nonvirtual calls used when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
				get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares GetType() with this type. If they are equal, it makes a
		/// plain virtual JNI call. Otherwise the object is a managed subclass, and it gets a
		/// nonvirtual call to this Java class's implementation, so a subclass override that calls
		/// base does not loop back into itself through Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
				get { return typeof (DNSStateTask); }
		}

		/// <summary>
		/// Abstract, so every managed subclass must supply it. Java callers reach the override
		/// through n_GetTaskDescription, which turns the returned text into a new Java string.
		/// </summary>
		public abstract string TaskDescription {
			[global::Android.Runtime.Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get;
		}

		/// <summary>
		/// Wraps an existing Java object: the handle and its ownership mode go straight to the base
		/// wrapper, and no Java constructor runs.
		/// </summary>
		protected DNSStateTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java (JmDNSImpl, int) constructor, looked up on first use and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/constructor[@name='DNSStateTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;I)V", "")]
		public DNSStateTask (global::Javax.Jmdns.Impl.JmDNSImpl p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Handle is already set, a Java peer already exists, and creating another would
			// leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be created from GetType() so it matches
			// that subclass, using the same constructor signature with p0 and p1 passed along
			// unchanged.
			if (GetType () != typeof (DNSStateTask)) {
				// Creation is split into steps: StartCreateInstance allocates the Java object,
				// SetHandle binds it to this managed object and takes over the local reference,
				// and only then does FinishCreateInstance run the Java constructor. This way, the
				// constructor can already find this managed peer if it calls back into overridden
				// methods.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;I)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;I)V", new JValue (p0), new JValue (p1));
				// Returning here keeps the path below from constructing a second Java object.
				return;
			}

			// Reached only when the runtime type is exactly this class; the constructor's method
			// ID is fetched once and then reused.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;I)V");
			// Same two-step creation as above, but against the Java class in class_ref with the
			// cached constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for Java calls to getTTL, created on the first request by GetGetTTLHandler and
		/// kept for all later ones.
		/// </summary>
		static Delegate cb_getTTL;
		/// <summary>
		/// Named in the Register attribute on the TTL getter; the runtime asks it for the native
		/// entry point when a Java call to getTTL must reach a managed override.
		/// </summary>
		static Delegate GetGetTTLHandler ()
		{
			if (cb_getTTL == null)
				cb_getTTL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTL);
			return cb_getTTL;
		}

		/// <summary>
		/// Entry point from Java. GetObject finds the managed peer of native__this without taking
		/// ownership of the reference, which stays with the JNI caller, and the int from TTL passes
		/// back unchanged.
		/// </summary>
		static int n_GetTTL (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TTL;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to getTaskDescription, the abstract member's only route
		/// from Java into managed code.
		/// </summary>
		static Delegate cb_getTaskDescription;

		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription == null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result and hands its reference back
			// to the JNI caller.
			return JNIEnv.NewString (__this.TaskDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getTTL, looked up on the first read of TTL and cached for all instances.
		/// </summary>
		static IntPtr id_getTTL;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTTL' and count(parameter)=0]"
		public virtual unsafe int TTL {
			[global::Android.Runtime.Register ("getTTL", "()I", "GetGetTTLHandler")]
			get {
				if (id_getTTL == IntPtr.Zero)
					id_getTTL = JNIEnv.GetMethodID (class_ref, "getTTL", "()I");
				// Virtual call when the object is exactly this type. Otherwise it makes a
				// nonvirtual call to this class's getTTL, so a managed subclass that overrides TTL
				// and reads base.TTL gets the Java value instead of re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTTL);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getTTL);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTaskState' and count(parameter)=0]"
		static Delegate cb_getTaskState;
		/// <summary>
		/// Handler for getTaskState, named in the Register attribute on the TaskState getter.
		/// </summary>
		static Delegate GetGetTaskStateHandler ()
		{
			if (cb_getTaskState == null)
				cb_getTaskState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskState);
			return cb_getTaskState;
		}

		static IntPtr n_GetTaskState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the state's Java object for the
			// JNI caller.
			return JNIEnv.ToLocalJniHandle (__this.TaskState);
		}

		static IntPtr id_getTaskState;
		/// <summary>
		/// Method ID for setTaskState, fetched on the first assignment to TaskState.
		/// </summary>
		static IntPtr id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='setTaskState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.constants.DNSState']]"
		static Delegate cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
		static Delegate GetSetTaskState_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskState_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
		}

		static void n_SetTaskState_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming state is wrapped without taking ownership, since the reference belongs
			// to the Java caller for the duration of this call.
			global::Javax.Jmdns.Impl.Constants.DNSState p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TaskState = p0;
		}

		/// <summary>
		/// Protected, so only this class and its subclasses read or replace the task's state; both
		/// accessors forward to the Java getter and setter.
		/// </summary>
		protected virtual unsafe global::Javax.Jmdns.Impl.Constants.DNSState TaskState {
			[global::Android.Runtime.Register ("getTaskState", "()Ljavax/jmdns/impl/constants/DNSState;", "GetGetTaskStateHandler")]
			get {
				if (id_getTaskState == IntPtr.Zero)
					id_getTaskState = JNIEnv.GetMethodID (class_ref, "getTaskState", "()Ljavax/jmdns/impl/constants/DNSState;");
				// TransferLocalRef lets the wrapper take over the returned local reference, so the
				// wrapper releases it rather than this method leaving it behind.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod  (Handle, id_getTaskState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTaskState), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaskState", "(Ljavax/jmdns/impl/constants/DNSState;)V", "GetSetTaskState_Ljavax_jmdns_impl_constants_DNSState_Handler")]
			set {
				if (id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
					id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "setTaskState", "(Ljavax/jmdns/impl/constants/DNSState;)V");
				// The new state is packed as the single JNI argument, and JValue takes the Java
				// handle from the wrapper object.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_, __args);
			}
		}

		/// <summary>
		/// Method ID for advanceObjectsState, cached on the first call.
		/// </summary>
		static IntPtr id_advanceObjectsState_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='advanceObjectsState' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;javax.jmdns.impl.tasks.state.IDNSStatefulObject&gt;']]"
		static Delegate cb_advanceObjectsState_Ljava_util_List_;
		static Delegate GetAdvanceObjectsState_Ljava_util_List_Handler ()
		{
			if (cb_advanceObjectsState_Ljava_util_List_ == null)
				cb_advanceObjectsState_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdvanceObjectsState_Ljava_util_List_);
			return cb_advanceObjectsState_Ljava_util_List_;
		}

		static void n_AdvanceObjectsState_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list as an IList of IDNSStatefulObject without
			// taking ownership of its reference.
			global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.IDNSStatefulObject> p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.IDNSStatefulObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceObjectsState (p0);
		}

		[global::Android.Runtime.Register ("advanceObjectsState", "(Ljava/util/List;)V", "GetAdvanceObjectsState_Ljava_util_List_Handler")]
		protected unsafe virtual void AdvanceObjectsState (global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.IDNSStatefulObject> p0)
		{
			if (id_advanceObjectsState_Ljava_util_List_ == IntPtr.Zero)
				id_advanceObjectsState_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "advanceObjectsState", "(Ljava/util/List;)V");
			// The managed list is turned into a Java list reference that can be passed in the
			// call. That local reference is owned here and freed after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.IDNSStatefulObject>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_advanceObjectsState_Ljava_util_List_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_advanceObjectsState_Ljava_util_List_, __args);
			// Deletes the local reference made above; without this, each call would hold one more
			// local reference until the thread returns to Java.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to the abstract advanceTask, built once by
		/// GetAdvanceTaskHandler.
		/// </summary>
		static Delegate cb_advanceTask;

		static Delegate GetAdvanceTaskHandler ()
		{
			if (cb_advanceTask == null)
				cb_advanceTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdvanceTask);
			return cb_advanceTask;
		}

		static void n_AdvanceTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: each subclass decides how the task moves on, and Java reaches that code only
		/// through n_AdvanceTask.
		/// </summary>
		[global::Android.Runtime.Register ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected abstract void AdvanceTask ();

		static Delegate cb_associate_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Method ID for associate, looked up on the first call and reused.
		/// </summary>
		static IntPtr id_associate_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='associate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.constants.DNSState']]"
		static Delegate GetAssociate_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associate_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associate_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Associate_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associate_Ljavax_jmdns_impl_constants_DNSState_;
		}

		static void n_Associate_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Associate (p0);
		}

		/// <summary>
		/// Passes the state to the Java associate method, choosing a virtual or nonvirtual call by
		/// the same type test as the other instance members.
		/// </summary>
		[global::Android.Runtime.Register ("associate", "(Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociate_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		protected virtual unsafe void Associate (global::Javax.Jmdns.Impl.Constants.DNSState p0)
		{
			if (id_associate_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associate_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associate", "(Ljavax/jmdns/impl/constants/DNSState;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_associate_Ljavax_jmdns_impl_constants_DNSState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_associate_Ljavax_jmdns_impl_constants_DNSState_, __args);
		}

		static Delegate cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		static IntPtr n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The DNSOutgoing returned by the subclass goes back to Java as a new local reference,
			// while the passed-in p0 was wrapped without ownership.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForDNS (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: each subclass builds the DNS case, receiving one DNSOutgoing and returning
		/// one.
		/// </summary>
		[global::Android.Runtime.Register ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		static Delegate cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Both arguments are wrapped without ownership, in the order Java passed them, before the
		/// subclass's result is returned as a new local reference.
		/// </summary>
		static IntPtr n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract counterpart of BuildOutgoingForDNS that also receives a ServiceInfoImpl
		/// alongside the DNSOutgoing.
		/// </summary>
		[global::Android.Runtime.Register ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='checkRunCondition' and count(parameter)=0]"
		static Delegate cb_checkRunCondition;

		static Delegate GetCheckRunConditionHandler ()
		{
			if (cb_checkRunCondition == null)
				cb_checkRunCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckRunCondition);
			return cb_checkRunCondition;
		}

		/// <summary>
		/// The bool from the subclass goes back to Java as the boolean result of checkRunCondition.
		/// </summary>
		static bool n_CheckRunCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckRunCondition ();
		}

		/// <summary>
		/// Abstract: each subclass supplies the run condition that Java asks for through
		/// n_CheckRunCondition.
		/// </summary>
		[global::Android.Runtime.Register ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected abstract bool CheckRunCondition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='createOugoing' and count(parameter)=0]"
		static Delegate cb_createOugoing;

		static Delegate GetCreateOugoingHandler ()
		{
			if (cb_createOugoing == null)
				cb_createOugoing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOugoing);
			return cb_createOugoing;
		}

		static IntPtr n_CreateOugoing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOugoing ());
		}

		/// <summary>
		/// Abstract: each subclass creates the DNSOutgoing; Java reaches it through
		/// n_CreateOugoing, which returns the result as a new local reference.
		/// </summary>
		[global::Android.Runtime.Register ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ();

		/// <summary>
		/// Method ID for defaultTTL, fetched with GetStaticMethodID because the Java method is
		/// static.
		/// </summary>
		static IntPtr id_defaultTTL;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='defaultTTL' and count(parameter)=0]"
		[global::Android.Runtime.Register ("defaultTTL", "()I", "")]
		public static unsafe int DefaultTTL ()
		{
			if (id_defaultTTL == IntPtr.Zero)
				id_defaultTTL = JNIEnv.GetStaticMethodID (class_ref, "defaultTTL", "()I");
			// Static call on the class itself, so no instance Handle and no virtual-or-nonvirtual
			// choice are involved; the int comes back unchanged.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_defaultTTL);
		}

		static Delegate cb_recoverTask_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='recoverTask' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		static Delegate GetRecoverTask_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recoverTask_Ljava_lang_Throwable_ == null)
				cb_recoverTask_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecoverTask_Ljava_lang_Throwable_);
			return cb_recoverTask_Ljava_lang_Throwable_;
		}

		static void n_RecoverTask_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecoverTask (p0);
		}

		/// <summary>
		/// Abstract: each subclass handles a Throwable passed in from Java by
		/// n_RecoverTask_Ljava_lang_Throwable_, which wraps it without ownership.
		/// </summary>
		[global::Android.Runtime.Register ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected abstract void RecoverTask (global::Java.Lang.Throwable p0);

		static Delegate cb_removeAssociation;
		static IntPtr id_removeAssociation;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='removeAssociation' and count(parameter)=0]"
		static Delegate GetRemoveAssociationHandler ()
		{
			if (cb_removeAssociation == null)
				cb_removeAssociation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAssociation);
			return cb_removeAssociation;
		}

		static void n_RemoveAssociation (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociation ();
		}

		/// <summary>
		/// Calls the Java removeAssociation on this task with no arguments and no result, using the
		/// same type test as the other instance members to pick the dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("removeAssociation", "()V", "GetRemoveAssociationHandler")]
		protected virtual unsafe void RemoveAssociation ()
		{
			if (id_removeAssociation == IntPtr.Zero)
				id_removeAssociation = JNIEnv.GetMethodID (class_ref, "removeAssociation", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAssociation);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeAssociation);
		}

		static Delegate cb_run;
		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='run' and count(parameter)=0]"
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		/// <summary>
		/// Overrides the base task's Run and forwards to the Java run method; a Java-side call to
		/// run on a managed subclass arrives through n_Run instead.
		/// </summary>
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

		static IntPtr id_setDefaultTTL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='setDefaultTTL' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDefaultTTL", "(I)V", "")]
		public static unsafe void SetDefaultTTL (int p0)
		{
			// Method ID for setDefaultTTL, cached on the first call.
			if (id_setDefaultTTL_I == IntPtr.Zero)
				id_setDefaultTTL_I = JNIEnv.GetStaticMethodID (class_ref, "setDefaultTTL", "(I)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Static call through class_ref with the value as the only argument, so no task
			// instance or Handle is needed to make it.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultTTL_I, __args);
		}

	}
}
