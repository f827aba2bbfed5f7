/*
 * Wraps a Java object that implements javax.jmdns.impl.DNSStatefulObject so managed code can use
 * it through IDNSStatefulObject, and lets Java call into managed implementations of that
 * interface. The constructor checks the handle against the interface class, then keeps a global
 * reference to the object's own runtime class, and each outbound member looks up its JNI method ID
 * there once. Outbound calls pack arguments into JValue arrays and invoke through Handle. Inbound
 * n_ methods, reached through delegates that the Get...Handler methods build once and keep in
 * static fields, turn the Java receiver and arguments into managed peers and forward to the
 * interface member.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Javax.Jmdns.Impl {

	/// <summary>
	/// Binds this class to the Java type name; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced, so the class only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject", DoNotGenerateAcw=true)]
	internal class IDNSStatefulObjectInvoker : global::Java.Lang.Object, IDNSStatefulObject {
		/// <summary>
		/// Looked up once, when the type is initialized, and shared by all instances. It is the
		/// interface class, used only by Validate, unlike class_ref, which is the concrete class of
		/// one wrapped object.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSStatefulObject");
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class. Every method ID below
		/// is resolved against it, and this instance owns it until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle through the Java.Lang.Object lookup; transfer
		/// says whether ownership of the JNI reference passes to that peer.
		/// </summary>
		public static new IDNSStatefulObject GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDNSStatefulObject> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the base constructor runs. The message
		/// names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSStatefulObject"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base type releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has run and the base constructor has taken the handle by the time this body
		/// reads Handle.
		/// </summary>
		public IDNSStatefulObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is copied into a global reference so it outlives the frame, and the local
			// one is then deleted so it does not use up local reference slots.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the base type the concrete class held in class_ref; it reads zero once Dispose has
		/// run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the invoker type itself as the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDNSStatefulObjectInvoker); }
		}

		/// <summary>
		/// Holds the delegate that Java calls for getDns, built on first request. Each cb_ field
		/// below follows the same pattern for its own member.
		/// </summary>
		static Delegate cb_getDns;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable wrapper around n_GetDns once and returns the cached delegate
		/// after that.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Java-to-managed path: the receiver is wrapped with DoNotTransfer because its JNI
		/// reference belongs to the calling Java frame, not to the peer.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the Java caller
			// then holds.
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDns. It stays zero until the first read of Dns, then is reused by every
		/// later read on this instance.
		/// </summary>
		IntPtr id_getDns;
		public global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			get {
				// The lookup uses the descriptor "()Ljavax/jmdns/impl/JmDNSImpl;", meaning no
				// parameters and a JmDNSImpl result. The descriptor must match the Java
				// declaration exactly, or no method ID is found.
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// resulting wrapper, so the reference is not released separately here.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAnnounced;
#pragma warning disable 0169
		static Delegate GetIsAnnouncedHandler ()
		{
			if (cb_isAnnounced == null)
				cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
			return cb_isAnnounced;
		}

		/// <summary>
		/// Inbound form of isAnnounced: resolves the peer without taking ownership and returns the
		/// managed property value as a JNI boolean.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}
#pragma warning restore 0169

		IntPtr id_isAnnounced;
		/// <summary>
		/// Calls the Java isAnnounced on the wrapped object. The "()Z" descriptor means no
		/// arguments and a boolean result, so no JValue array is needed. The other state flags
		/// below work the same way.
		/// </summary>
		public bool IsAnnounced {
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
			}
		}

		static Delegate cb_isAnnouncing;
#pragma warning disable 0169
		static Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}
#pragma warning restore 0169

		IntPtr id_isAnnouncing;
		/// <summary>
		/// Same lazy ID lookup and boolean call as IsAnnounced, for the Java isAnnouncing.
		/// </summary>
		public bool IsAnnouncing {
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
			}
		}

		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		IntPtr id_isCanceled;
		/// <summary>
		/// Reads the Java isCanceled flag through its own cached method ID.
		/// </summary>
		public bool IsCanceled {
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
			}
		}

		static Delegate cb_isCanceling;
#pragma warning disable 0169
		static Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}
#pragma warning restore 0169

		IntPtr id_isCanceling;
		/// <summary>
		/// Reads the Java isCanceling flag; each flag has its own ID field, so the first read of
		/// one flag does not resolve any other.
		/// </summary>
		public bool IsCanceling {
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
			}
		}

		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		IntPtr id_isClosed;
		/// <summary>
		/// Reads the Java isClosed flag through its own cached method ID.
		/// </summary>
		public bool IsClosed {
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
			}
		}

		static Delegate cb_isClosing;
#pragma warning disable 0169
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}
#pragma warning restore 0169

		IntPtr id_isClosing;
		/// <summary>
		/// Reads the Java isClosing flag through its own cached method ID.
		/// </summary>
		public bool IsClosing {
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
			}
		}

		static Delegate cb_isProbing;
#pragma warning disable 0169
		static Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}

		static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProbing;
		}
#pragma warning restore 0169

		IntPtr id_isProbing;
		/// <summary>
		/// Reads the Java isProbing flag, the last of the argument-free boolean queries.
		/// </summary>
		public bool IsProbing {
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
			}
		}

		static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has three IntPtr inputs: the JNI environment, the receiver and the
		/// single DNSTask argument, plus a bool result.
		/// </summary>
		static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Both the receiver and the task argument are wrapped with DoNotTransfer, since Java still
		/// owns those local references for the length of the call.
		/// </summary>
		static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AdvanceState (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		/// <summary>
		/// Forwards the task to the Java advanceState and returns its boolean result unchanged.
		/// </summary>
		public bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
			// The array length and slot order must match the parameter list in the descriptor,
			// here exactly one DNSTask.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			return __rm;
		}

		static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The task and state arguments are turned into peers in the same order as the Java
			// parameters before the interface method is invoked.
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateWithTask (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Passes the task in slot 0 and the state in slot 1, matching the "(DNSTask;DNSState;)V"
		/// descriptor. Swapping them would send each object to the wrong Java parameter.
		/// </summary>
		public void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod is used because the descriptor ends in V, so the Java method returns
			// nothing.
			JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
		}

		static Delegate cb_cancelState;
#pragma warning disable 0169
		static Delegate GetCancelStateHandler ()
		{
			if (cb_cancelState == null)
				cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
			return cb_cancelState;
		}

		static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelState ();
		}
#pragma warning restore 0169

		IntPtr id_cancelState;
		/// <summary>
		/// Calls the Java cancelState with no arguments and returns the boolean it reports.
		/// </summary>
		public bool CancelState ()
		{
			if (id_cancelState == IntPtr.Zero)
				id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_cancelState);
			return __rm;
		}

		static Delegate cb_closeState;
#pragma warning disable 0169
		static Delegate GetCloseStateHandler ()
		{
			if (cb_closeState == null)
				cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
			return cb_closeState;
		}

		static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseState ();
		}
#pragma warning restore 0169

		IntPtr id_closeState;
		/// <summary>
		/// Calls the Java closeState with no arguments and returns its boolean result.
		/// </summary>
		public bool CloseState ()
		{
			if (id_closeState == IntPtr.Zero)
				id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_closeState);
			return __rm;
		}

		static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Asks the Java side whether the given task is associated with the given state; the two
		/// arguments use the same order as in AssociateWithTask.
		/// </summary>
		public bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
			return __rm;
		}

		static Delegate cb_recoverState;
#pragma warning disable 0169
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverState ();
		}
#pragma warning restore 0169

		IntPtr id_recoverState;
		/// <summary>
		/// Calls the Java recoverState and returns its boolean result.
		/// </summary>
		public bool RecoverState ()
		{
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_recoverState);
			return __rm;
		}

		static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
		static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		/// <summary>
		/// Passes one task to the Java removeAssociationWithTask; the void descriptor means no
		/// result comes back.
		/// </summary>
		public void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
		}

		static Delegate cb_revertState;
#pragma warning disable 0169
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertState ();
		}
#pragma warning restore 0169

		IntPtr id_revertState;
		/// <summary>
		/// Calls the Java revertState and returns its boolean result.
		/// </summary>
		public bool RevertState ()
		{
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_revertState);
			return __rm;
		}

		static Delegate cb_waitForAnnounced_J;
#pragma warning disable 0169
		static Delegate GetWaitForAnnounced_JHandler ()
		{
			if (cb_waitForAnnounced_J == null)
				cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
			return cb_waitForAnnounced_J;
		}

		/// <summary>
		/// The long argument is a Java primitive (descriptor J), so it passes through directly
		/// without any peer lookup.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (p0);
		}
#pragma warning restore 0169

		IntPtr id_waitForAnnounced_J;
		/// <summary>
		/// Passes the 64-bit wait argument to the Java waitForAnnounced. CallBooleanMethod is
		/// synchronous, so the calling managed thread waits for as long as the Java method runs
		/// before it gets the boolean.
		/// </summary>
		public bool WaitForAnnounced (long p0)
		{
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_waitForAnnounced_J, __args);
			return __rm;
		}

		static Delegate cb_waitForCanceled_J;
#pragma warning disable 0169
		static Delegate GetWaitForCanceled_JHandler ()
		{
			if (cb_waitForCanceled_J == null)
				cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
			return cb_waitForCanceled_J;
		}

		/// <summary>
		/// Inbound form of waitForCanceled; like the other n_ methods, it forwards the primitive
		/// argument unchanged.
		/// </summary>
		static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForCanceled (p0);
		}
#pragma warning restore 0169

		IntPtr id_waitForCanceled_J;
		/// <summary>
		/// Same shape as WaitForAnnounced but targets the Java waitForCanceled, blocking the caller
		/// until that method returns its boolean.
		/// </summary>
		public bool WaitForCanceled (long p0)
		{
			if (id_waitForCanceled_J == IntPtr.Zero)
				id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_waitForCanceled_J, __args);
			return __rm;
		}

	}
}
