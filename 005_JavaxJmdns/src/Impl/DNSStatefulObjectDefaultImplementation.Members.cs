/*
 * Binds each Java method of DNSStatefulObject$DefaultImplementation to a virtual C# member that
 * calls into the Java object through JNI. Every member first looks up its JNI method ID from
 * class_ref once and caches it. It then makes an ordinary virtual call when the object is exactly
 * this type, or a nonvirtual call pinned to ThresholdClass otherwise. That way a managed override
 * that calls the base runs the Java code instead of looping back through its own connector in the
 * Callbacks file. Object arguments are packed into JValue arrays and kept alive until the call
 * returns, and object results are local references passed to the wrapper lookup.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {

	public partial class DNSStatefulObjectDefaultImplementation {

		/// <summary>
		/// Cached method ID for getDns. Zero means it has not been looked up yet. Once set it
		/// serves every instance, because method IDs belong to the class, not to an object.
		/// </summary>
		static IntPtr id_getDns;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='getDns' and count(parameter)=0]"
		public virtual global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			// The third Register argument names the connector in the Callbacks file, which Java
			// uses when a managed subclass overrides this getter.
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				// The lookup runs against class_ref. The name and signature must match the Java
				// method exactly, or GetMethodID fails.
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// The exact-type check picks how to call. For a plain instance, the virtual call
				// lets Java dispatch normally. For a managed subclass, the nonvirtual call runs
				// this class's Java implementation; a virtual call would reach the Java subclass
				// and come straight back into the managed override. In both branches the returned
				// local reference is handed to GetObject with TransferLocalRef, so the wrapper
				// takes it over, and a null result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for isAnnounced; it is looked up on first use.
		/// </summary>
		static IntPtr id_isAnnounced;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isAnnounced' and count(parameter)=0]"
		public virtual bool IsAnnounced {
			// Names the connector that routes Java calls to a managed override of this getter.
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				// A Java boolean comes back as a C# bool directly, so no reference needs
				// releasing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnounced);
			}
		}

		/// <summary>
		/// Cached method ID for isAnnouncing; it is looked up on first use.
		/// </summary>
		static IntPtr id_isAnnouncing;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isAnnouncing' and count(parameter)=0]"
		public virtual bool IsAnnouncing {
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				// Same exact-type dispatch as the other members: virtual for this type, nonvirtual
				// for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Cached method ID for isCanceled; it is looked up on first use.
		/// </summary>
		static IntPtr id_isCanceled;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isCanceled' and count(parameter)=0]"
		public virtual bool IsCanceled {
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceled);
			}
		}

		/// <summary>
		/// Cached method ID for isCanceling; it is looked up on first use.
		/// </summary>
		static IntPtr id_isCanceling;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isCanceling' and count(parameter)=0]"
		public virtual bool IsCanceling {
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceling);
			}
		}

		/// <summary>
		/// Cached method ID for isClosed; it is looked up on first use.
		/// </summary>
		static IntPtr id_isClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isClosed' and count(parameter)=0]"
		public virtual bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosed);
			}
		}

		/// <summary>
		/// Cached method ID for isClosing; it is looked up on first use.
		/// </summary>
		static IntPtr id_isClosing;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isClosing' and count(parameter)=0]"
		public virtual bool IsClosing {
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosing);
			}
		}

		/// <summary>
		/// Cached method ID for isProbing; it is looked up on first use.
		/// </summary>
		static IntPtr id_isProbing;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isProbing' and count(parameter)=0]"
		public virtual bool IsProbing {
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isProbing);
			}
		}

		/// <summary>
		/// Cached method ID for advanceState, whose signature takes one DNSTask and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='advanceState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			// Looked up with the full descriptor, so it does not depend on other overloads that
			// may share the name.
			if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
			// try/finally keeps the argument wrapper alive until the JNI call has finished, even
			// if the Java method throws.
			try {
				// The JValue array must follow the signature's parameter order; here there is one
				// slot, for the task.
				JValue[] __args = new JValue [1];
				// The JValue carries p0's JNI handle rather than the wrapper, so on its own it
				// does not keep the wrapper reachable.
				__args [0] = new JValue (p0);
				// Dispatch choice as in the Dns getter, now with the argument array.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			} finally {
				// KeepAlive keeps p0 reachable past the call, so finalization cannot release the
				// handle stored in __args while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for associateWithTask, which takes a DNSTask and a DNSState and returns
		/// void.
		/// </summary>
		static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='associateWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
			try {
				// Two slots: the task goes in slot 0 and the state in slot 1, matching the
				// descriptor order.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Void call, so nothing is returned; otherwise the dispatch matches the getters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
			} finally {
				// Both wrappers are kept alive, because each slot holds only a raw handle.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached method ID for cancelState, a no-argument method that returns a boolean.
		/// </summary>
		static IntPtr id_cancelState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='cancelState' and count(parameter)=0]"
		[Register ("cancelState", "()Z", "GetCancelStateHandler")]
		public virtual bool CancelState ()
		{
			if (id_cancelState == IntPtr.Zero)
				id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
			// No arguments, so no JValue array and no KeepAlive are needed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_cancelState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_cancelState);
		}

		/// <summary>
		/// Cached method ID for closeState, a no-argument method that returns a boolean.
		/// </summary>
		static IntPtr id_closeState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='closeState' and count(parameter)=0]"
		[Register ("closeState", "()Z", "GetCloseStateHandler")]
		public virtual bool CloseState ()
		{
			if (id_closeState == IntPtr.Zero)
				id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
			// Same exact-type dispatch, with nothing extra to keep alive.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_closeState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_closeState);
		}

		/// <summary>
		/// Cached method ID for isAssociatedWithTask, which takes a task and a state and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='isAssociatedWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
			try {
				// Argument order is task then state, as in AssociateWithTask.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
			} finally {
				// Both argument wrappers stay reachable until the boolean comes back.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached method ID for recoverState, a no-argument method that returns a boolean.
		/// </summary>
		static IntPtr id_recoverState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='recoverState' and count(parameter)=0]"
		[Register ("recoverState", "()Z", "GetRecoverStateHandler")]
		public virtual bool RecoverState ()
		{
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_recoverState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_recoverState);
		}

		/// <summary>
		/// Cached method ID for removeAssociationWithTask, which takes one DNSTask and returns
		/// void.
		/// </summary>
		static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='removeAssociationWithTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			} finally {
				// Keeps the task wrapper alive until the void call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for revertState, a no-argument method that returns a boolean.
		/// </summary>
		static IntPtr id_revertState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='revertState' and count(parameter)=0]"
		[Register ("revertState", "()Z", "GetRevertStateHandler")]
		public virtual bool RevertState ()
		{
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_revertState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_revertState);
		}

		/// <summary>
		/// Cached method ID for setDns. The bound member is protected, so outside callers read the
		/// value only through Dns.
		/// </summary>
		static IntPtr id_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='setDns' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register ("setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		protected virtual void SetDns (global::Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			if (id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for setState. This member goes through the Java setter, whereas the
		/// State property in the main file writes the _state field directly.
		/// </summary>
		static IntPtr id_setState_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("setState", "(Ljavax/jmdns/impl/constants/DNSState;)V", "GetSetState_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		protected virtual void SetState (global::Javax.Jmdns.Impl.Constants.DNSState p0)
		{
			if (id_setState_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_setState_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljavax/jmdns/impl/constants/DNSState;)V");
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setState_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setState_Ljavax_jmdns_impl_constants_DNSState_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for setTask. Like SetState, it calls the Java setter rather than
		/// writing the _task field the way the Task property does.
		/// </summary>
		static IntPtr id_setTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='setTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("setTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetSetTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		protected virtual void SetTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_setTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_setTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "setTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for waitForAnnounced, which takes a Java long and returns a boolean.
		/// </summary>
		static IntPtr id_waitForAnnounced_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='waitForAnnounced' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
		public virtual bool WaitForAnnounced (long p0)
		{
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
			// No try/finally or KeepAlive here: the only argument is a primitive long copied into
			// the JValue, so there is no wrapper to keep alive.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// p0 reaches Java unchanged; the boolean result is returned as is.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForAnnounced_J, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForAnnounced_J, __args);
		}

		/// <summary>
		/// Cached method ID for waitForCanceled, which has the same long-to-boolean shape as
		/// waitForAnnounced.
		/// </summary>
		static IntPtr id_waitForCanceled_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DefaultImplementation']/method[@name='waitForCanceled' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
		public virtual bool WaitForCanceled (long p0)
		{
			if (id_waitForCanceled_J == IntPtr.Zero)
				id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
			// A primitive argument again, so no wrapper needs to be kept alive.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForCanceled_J, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForCanceled_J, __args);
		}

	}
}
