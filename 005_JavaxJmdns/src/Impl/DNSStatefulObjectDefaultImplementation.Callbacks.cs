/*
 * Lets Java call back into managed code for this type. When a managed subclass overrides one of
 * the bound members, Java reaches the override through the connector named in that member's
 * Register attribute in the Members file. Each connector wraps a static n_ method in a delegate
 * the first time it is asked for, and caches it in a static field. Each n_ method takes the JNI
 * environment and the handle of the Java object, finds the managed peer for that handle, and wraps
 * any object arguments. It then calls the matching virtual member and, for an object result,
 * returns a new local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl {
	public partial class DNSStatefulObjectDefaultImplementation {

		/// <summary>
		/// Cached callable delegates, one per bound Java method. Each stays null until its
		/// connector first runs. After that the same delegate is returned on every request, and the
		/// static field keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getDns;
		static Delegate cb_isAnnounced;
		static Delegate cb_isAnnouncing;
		static Delegate cb_isCanceled;
		static Delegate cb_isCanceling;
		static Delegate cb_isClosed;
		static Delegate cb_isClosing;
		static Delegate cb_isProbing;
		static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static Delegate cb_cancelState;
		static Delegate cb_closeState;
		static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static Delegate cb_recoverState;
		static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		static Delegate cb_revertState;
		static Delegate cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		static Delegate cb_setState_Ljavax_jmdns_impl_constants_DNSState_;
		static Delegate cb_setTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		static Delegate cb_waitForAnnounced_J;
		static Delegate cb_waitForCanceled_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getDns, named by the Register attribute on the Dns getter. Nothing in C#
		/// calls it directly; it is reached by that name.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			// The null check builds the delegate only on first request, so later lookups reuse the
			// cached one.
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Java enters here when getDns is called on an object whose managed type handles it.
		/// native__this is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI call frame: the lookup finds the
			// existing managed peer without taking ownership of the reference.
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local JNI handle, because Java needs a
			// reference it can use after this method returns. A null Dns becomes a zero handle,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isAnnounced. The result is a plain bool, so the delegate returns it
		/// directly and no handle conversion is needed.
		/// </summary>
		static Delegate GetIsAnnouncedHandler ()
		{
			if (cb_isAnnounced == null)
				cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
			return cb_isAnnounced;
		}

		/// <summary>
		/// Forwards to the IsAnnounced property, so a managed override of that property answers
		/// Java callers.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, cached pattern as the other connectors, here for isAnnouncing.
		/// </summary>
		static Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		/// <summary>
		/// Only the receiver needs a lookup; the bool result goes back to Java unchanged.
		/// </summary>
		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isCanceled, built on first request and then reused.
		/// </summary>
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Forwards to IsCanceled on the managed peer of native__this.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isCanceling, built on first request and then reused.
		/// </summary>
		static Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		/// <summary>
		/// Forwards to IsCanceling; the boolean passes straight back to Java.
		/// </summary>
		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isClosed, built on first request and then reused.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Forwards to IsClosed on the managed peer.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isClosing, built on first request and then reused.
		/// </summary>
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		/// <summary>
		/// Forwards to IsClosing; no argument conversion is involved.
		/// </summary>
		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isProbing, built on first request and then reused.
		/// </summary>
		static Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}

		/// <summary>
		/// Forwards to IsProbing on the managed peer.
		/// </summary>
		static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProbing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for advanceState. Its delegate takes one extra handle, for the DNSTask
		/// argument.
		/// </summary>
		static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// The task handle is converted before the call, so the override receives a DNSTask wrapper
		/// rather than a raw pointer.
		/// </summary>
		static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no environment pointer, unlike the lookup of __this
			// above. It still borrows the handle without taking ownership.
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned to Java unchanged as the result of advanceState.
			bool __ret = __this.AdvanceState (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for associateWithTask. It uses an Action because the Java method returns void,
		/// and the delegate carries two extra handles, for the task and the state.
		/// </summary>
		static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Arguments arrive in Java's order, task first and state second, and are passed to
		/// AssociateWithTask in that same order.
		/// </summary>
		static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java method is void, so nothing is converted back once the override returns.
			__this.AssociateWithTask (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for cancelState, built on first request and then reused.
		/// </summary>
		static Delegate GetCancelStateHandler ()
		{
			if (cb_cancelState == null)
				cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
			return cb_cancelState;
		}

		/// <summary>
		/// Forwards to CancelState; Java receives the same boolean the managed method returns.
		/// </summary>
		static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for closeState, built on first request and then reused.
		/// </summary>
		static Delegate GetCloseStateHandler ()
		{
			if (cb_closeState == null)
				cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
			return cb_closeState;
		}

		/// <summary>
		/// Forwards to CloseState and returns its boolean to Java.
		/// </summary>
		static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for isAssociatedWithTask. It takes the same two handles as associateWithTask
		/// but returns a bool.
		/// </summary>
		static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Wraps the task and the state in parameter order, then returns the result of
		/// IsAssociatedWithTask to Java.
		/// </summary>
		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for recoverState, built on first request and then reused.
		/// </summary>
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		/// <summary>
		/// Forwards to RecoverState and returns its boolean to Java.
		/// </summary>
		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for removeAssociationWithTask: a void method with a single task handle.
		/// </summary>
		static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Wraps the task handle and calls RemoveAssociationWithTask; nothing is returned.
		/// </summary>
		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for revertState, built on first request and then reused.
		/// </summary>
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		/// <summary>
		/// Forwards to RevertState and returns its boolean to Java.
		/// </summary>
		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for setDns. SetDns is protected in C#, but Java can still reach a managed
		/// override of it through this static method.
		/// </summary>
		static Delegate GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Wraps the JmDNSImpl handle and passes the wrapper to SetDns.
		/// </summary>
		static void n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDns (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for setState; like setDns, it targets a protected member.
		/// </summary>
		static Delegate GetSetState_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_setState_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_setState_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_setState_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Wraps the DNSState handle and passes the wrapper to SetState.
		/// </summary>
		static void n_SetState_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for setTask; it targets the protected SetTask member.
		/// </summary>
		static Delegate GetSetTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_setTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_setTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_setTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Wraps the DNSTask handle and passes the wrapper to SetTask.
		/// </summary>
		static void n_SetTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for waitForAnnounced. The delegate takes a long instead of a handle because
		/// the Java parameter is a primitive long.
		/// </summary>
		static Delegate GetWaitForAnnounced_JHandler ()
		{
			if (cb_waitForAnnounced_J == null)
				cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
			return cb_waitForAnnounced_J;
		}

		/// <summary>
		/// p0 passes straight through, because a primitive needs no wrapper lookup or reference
		/// handling.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for waitForCanceled. It has the same long-and-bool shape as the
		/// waitForAnnounced connector.
		/// </summary>
		static Delegate GetWaitForCanceled_JHandler ()
		{
			if (cb_waitForCanceled_J == null)
				cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
			return cb_waitForCanceled_J;
		}

		/// <summary>
		/// Forwards p0 unchanged to WaitForCanceled and returns its boolean to Java.
		/// </summary>
		static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForCanceled (p0);
		}
#pragma warning restore 0169

	}
}
