/*
 * Exposes a set of Java jmDNS implementation methods to C# through JNI, and lets Java call back
 * into C# overrides of them. Each method works in two directions. The public method looks up and
 * caches a JNI method ID, converts its arguments, and invokes the Java method on Handle. The
 * static n_ method is the native entry Java reaches, and it rebuilds managed objects from raw
 * handles before calling the public method. The Get...Handler methods build and cache those
 * entries as delegates, named by the third Register argument. The shared state is lazily filled
 * static caches of method IDs and delegates, read alongside class_ref and ThresholdClass.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Javax.Jmdns.Impl
{
    // javax/jmdns/impl/JmDNSImpl.java
    public partial class JmDNSImpl : global::Javax.Jmdns.JmDNS, global::Javax.Jmdns.Impl.IDNSStatefulObject, global::Javax.Jmdns.Impl.IDNSTaskStarter {
        #region Wrap java methods
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='addServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
        [Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
        public override void AddServiceTypeListener(global::Javax.Jmdns.IServiceTypeListener p0) {
            // The method ID is resolved once against class_ref by name and JNI descriptor, then
            // reused from the static field. Here (Ljavax/jmdns/ServiceTypeListener;)V means one
            // listener argument and a void return. The descriptor must match the Java method
            // exactly, or the lookup fails.
            if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
                id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");

            // When the runtime type is exactly ThresholdType, a virtual JNI call lets Java
            // dispatch normally. For a managed subclass, the else branch is taken instead.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
            else {
                // The nonvirtual call pins the call to ThresholdClass's own implementation. A
                // subclass override that calls base then reaches the Java code, instead of Java
                // dispatching back to the managed override and recursing.
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
                // Keeps p0 reachable until the Java call has returned, so its peer is not
                // collected while Java still uses the handle taken from it.
                global::System.GC.KeepAlive (p0);
            }
        }
	#pragma warning disable 0169
        /// <summary>
        /// Java calls this when addServiceTypeListener is invoked on an object with a managed peer.
        /// Both handles are borrowed from the calling JNI frame, so DoNotTransfer leaves their
        /// release to Java. GetObject yields the managed instance, so the call lands on the C#
        /// method, including any override.
        /// </summary>
        static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddServiceTypeListener (p0);
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='advanceState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
        [Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
        public virtual bool AdvanceState(global::Javax.Jmdns.Impl.Tasks.DNSTask p0) {
            // The descriptor ending in Z declares a Java boolean return, which CallBooleanMethod
            // hands back as a C# bool.
            if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
            // The result is held in a local so that p0 can be kept alive after the call on either
            // branch before returning.
            bool __rm;
            if (GetType () == ThresholdType)
                __rm = JNIEnv.CallBooleanMethod  (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
            else
                __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
            // Runs on both dispatch paths and after the result is read, so the task's peer
            // outlives the whole Java call.
            global::System.GC.KeepAlive (p0);
            return __rm;
        }
	#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate that the runtime binds to Java's native advanceState; its
        /// Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; shape mirrors n_AdvanceState: JNI environment,
        /// this, task, boolean result. JNINativeWrapper.CreateDelegate wraps the target so managed
        /// exceptions are passed to Java rather than crossing the native boundary. Storing it in a
        /// static field keeps the delegate alive while native code may call it, and later requests
        /// return the same instance.
        /// </summary>
        static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// Resolves this and the task from borrowed handles, then returns the managed AdvanceState
        /// result straight to Java as a JNI boolean.
        /// </summary>
        static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AdvanceState (p0);
            return __ret;
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='associateWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
        [Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
        public virtual void AssociateWithTask(global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1) {
            // Two object arguments, a task and a state, with a void return, as the descriptor
            // (Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V spells out;
            // JValue order must follow it.
            if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
            else {
                // Same nonvirtual dispatch as above, passing the task and the state in descriptor
                // order.
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
                // Both arguments are kept alive on this path until the nonvirtual call completes.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }
	#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; matches the void native signature:
        /// environment, this, task handle, state handle.
        /// </summary>
        static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// The state argument arrives as an object handle like the task, so it is mapped through
        /// GetObject rather than read as a primitive.
        /// </summary>
        static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateWithTask (p0, p1);
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelState' and count(parameter)=0]"
        [Register ("cancelState", "()Z", "GetCancelStateHandler")]
        public virtual bool CancelState() {
            // ()Z means no arguments and a boolean result. Nothing needs to be kept alive, and the
            // result is returned directly from either branch.
            if (id_cancelState == IntPtr.Zero)
                id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");

            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_cancelState);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_cancelState);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Func&lt;IntPtr, IntPtr, bool&gt; carries only the environment and this pointers plus the
        /// boolean result of cancelState.
        /// </summary>
        static Delegate GetCancelStateHandler ()
        {
            if (cb_cancelState == null)
                cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
            return cb_cancelState;
        }

        /// <summary>
        /// Finds the managed instance for the Java object and returns its CancelState result to
        /// Java unchanged.
        /// </summary>
        static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CancelState ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelStateTimer' and count(parameter)=0]"
        [Register ("cancelStateTimer", "()V", "GetCancelStateTimerHandler")]
        public virtual void CancelStateTimer() {
            // A void call with no arguments ()V; only the dispatch choice below differs between
            // plain and subclassed instances.
            if (id_cancelStateTimer == IntPtr.Zero)
                id_cancelStateTimer = JNIEnv.GetMethodID (class_ref, "cancelStateTimer", "()V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_cancelStateTimer);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cancelStateTimer);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the Java-callable delegate for cancelStateTimer; Action&lt;IntPtr,
        /// IntPtr&gt; matches a void method with no parameters.
        /// </summary>
        static Delegate GetCancelStateTimerHandler ()
        {
            if (cb_cancelStateTimer == null)
                cb_cancelStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelStateTimer);
            return cb_cancelStateTimer;
        }

        /// <summary>
        /// Routes Java's cancelStateTimer call to the managed CancelStateTimer, so a C# override
        /// runs.
        /// </summary>
        static void n_CancelStateTimer (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelStateTimer ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelTimer' and count(parameter)=0]"
        [Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
        public virtual void CancelTimer() {
            // Same lazy ID lookup and dispatch rule as the other no-argument void methods, for
            // cancelTimer.
            if (id_cancelTimer == IntPtr.Zero)
                id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cancelTimer);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for cancelTimer; building it once keeps one instance alive for every
        /// later registration request.
        /// </summary>
        static Delegate GetCancelTimerHandler ()
        {
            if (cb_cancelTimer == null)
                cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
            return cb_cancelTimer;
        }

        /// <summary>
        /// Borrowed this handle, then forwards to the managed CancelTimer.
        /// </summary>
        static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelTimer ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cleanCache' and count(parameter)=0]"
        [Register ("cleanCache", "()V", "GetCleanCacheHandler")]
        public virtual void CleanCache() {
            // cleanCache takes no arguments and returns nothing, so the call needs no argument
            // conversion or cleanup.
            if (id_cleanCache == IntPtr.Zero)
                id_cleanCache = JNIEnv.GetMethodID (class_ref, "cleanCache", "()V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_cleanCache);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cleanCache);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Cached delegate used to register the managed callback for cleanCache.
        /// </summary>
        static Delegate GetCleanCacheHandler ()
        {
            if (cb_cleanCache == null)
                cb_cleanCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanCache);
            return cb_cleanCache;
        }

        /// <summary>
        /// Forwards Java's cleanCache call to the managed CleanCache.
        /// </summary>
        static void n_CleanCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CleanCache ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "GetCloseHandler")]
        public virtual void Close() {
            // close is wrapped with the same virtual or nonvirtual dispatch; its ID is cached
            // separately from closeState.
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_close);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for close; Action&lt;IntPtr, IntPtr&gt; for the void, parameterless
        /// signature.
        /// </summary>
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Forwards Java's close call to the managed Close, where a subclass may override it.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='closeState' and count(parameter)=0]"
        [Register ("closeState", "()Z", "GetCloseStateHandler")]
        public virtual bool CloseState() {
            // ()Z: closeState returns a Java boolean and takes no arguments, so its value passes
            // straight back.
            if (id_closeState == IntPtr.Zero)
                id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");

            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_closeState);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_closeState);
        }
	#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for closeState, with a boolean result in its Func signature.
        /// </summary>
        static Delegate GetCloseStateHandler ()
        {
            if (cb_closeState == null)
                cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
            return cb_closeState;
        }

        /// <summary>
        /// Returns the managed CloseState result to Java.
        /// </summary>
        static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CloseState ();
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override global::Javax.Jmdns.ServiceInfo GetServiceInfo(string p0, string p1) {
            // This overload's descriptor takes two java.lang.String arguments and returns a
            // ServiceInfo object reference.
            if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;");

            // Each C# string becomes a new Java string held by a local reference. Both are
            // released at the end because local references are limited per JNI frame, and managed
            // code may call this many times without returning to Java.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            global::Javax.Jmdns.ServiceInfo __rm;
            // TransferLocalRef makes the wrapper take over the local reference Java returned, so
            // no separate delete is needed for the result; a Java null comes back as null.
            if (GetType () == ThresholdType)
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            else
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            // The argument strings are deleted only after the call and the wrapping of its result,
            // since Java reads them during the call.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __rm;
        }
	#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the two-string getServiceInfo callback. Func&lt;IntPtr, IntPtr,
        /// IntPtr, IntPtr, IntPtr&gt; is environment, this, two string handles and the returned
        /// object handle.
        /// </summary>
        static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_);
            return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this entry when the two-string getServiceInfo reaches a managed override.
        /// </summary>
        static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies each Java string into a .NET string; DoNotTransfer leaves the caller's
            // references untouched.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a fresh local reference to the returned ServiceInfo's
            // Java object, which Java then owns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1));
            return __ret;
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public override global::Javax.Jmdns.ServiceInfo GetServiceInfo(string p0, string p1, bool p2) {
            // The third argument, Z, is a Java boolean, so this lookup is cached separately from
            // the two-string form.
            if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;");

            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            global::Javax.Jmdns.ServiceInfo __rm;
            // The boolean is wrapped directly in a JValue; only the strings need conversion to
            // Java objects first.
            if (GetType () == ThresholdType)
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
            else
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
            // Same cleanup of the two string references as in the two-argument overload.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __rm;
        }
	#pragma warning disable 0169
        /// <summary>
        /// Func&lt;IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr&gt; adds the boolean parameter
        /// before the returned object handle.
        /// </summary>
        static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
        {
            if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The boolean arrives as a plain value and is forwarded as-is with the two converted
        /// strings.
        /// </summary>
        static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
            return __ret;
        }
	#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
        [Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
        public override global::Javax.Jmdns.ServiceInfo GetServiceInfo(string p0, string p1, bool p2, long p3) {
            // ZJ appends a Java boolean and a long (64-bit) to the two strings. Each overload is
            // told apart only by this descriptor, so each keeps its own ID field.
            if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
                id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;");

            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            global::Javax.Jmdns.ServiceInfo __rm;
            // The four JValues must follow the descriptor order: string, string, boolean, long.
            if (GetType () == ThresholdType)
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
            else
                __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __rm;
        }
	#pragma warning disable 0169
        /// <summary>
        /// The delegate shape adds the long after the boolean, matching
        /// (Ljava/lang/String;Ljava/lang/String;ZJ) in the same order.
        /// </summary>
        static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
        {
            if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
                cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
            return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
        }

        /// <summary>
        /// Both primitive arguments are passed on unchanged; only the strings and the result need
        /// JNI conversion.
        /// </summary>
        static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2, p3));
            return __ret;
        }
	#pragma warning restore 0169

	#pragma warning disable 0169
        /// <summary>
        /// Builds the Java-callable entry for the getServiceInfo form whose descriptor ends in J
        /// after the two strings: a long with no boolean.
        /// </summary>
        static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
        {
            if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
            return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
        }

        /// <summary>
        /// The long p2 cannot convert to bool in C#, so this call binds to a GetServiceInfo
        /// overload whose third parameter accepts a long, not the boolean form above.
        /// </summary>
        static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
            return __ret;
        }
	#pragma warning restore 0169
        #endregion
    }
}
