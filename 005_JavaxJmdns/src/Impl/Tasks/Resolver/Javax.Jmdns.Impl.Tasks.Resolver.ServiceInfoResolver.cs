/*
 * Binds the Java class javax/jmdns/impl/tasks/resolver/ServiceInfoResolver for managed code as a
 * subclass of DNSResolverTask. Managed calls go out through JNI: each member looks up its method
 * ID once, caches it, and calls Java. It picks a virtual call when the object is exactly this type
 * and a nonvirtual call into this Java class otherwise. Calls also come back the other way. Java
 * invokes the static n_ methods through delegates built by the Get...Handler methods, and these
 * forward to the managed members so subclasses can override them. The class handle, method IDs and
 * delegates are static and shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver
{
    [Register ("javax/jmdns/impl/tasks/resolver/ServiceInfoResolver", DoNotGenerateAcw = true)]
    public class ServiceInfoResolver : DNSResolverTask
    {
        /// <summary>
        /// JNI signature of the Java constructor: takes a JmDNSImpl and a ServiceInfoImpl and
        /// returns void. Both constructor branches pass it.
        /// </summary>
        const string CtorSignature = "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/ServiceInfoImpl;)V";
        /// <summary>
        /// One signature shared by addAnswers and addQuestions, since both take a DNSOutgoing and
        /// return one.
        /// </summary>
        const string OutgoingSignature = "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;";

        /// <summary>
        /// Class handle filled in by JNIEnv.FindClass the first time class_ref is read, then
        /// reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field stays IntPtr.Zero until its member first runs. The JNI method ID is then
        /// stored here and reused.
        /// </summary>
        static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_;
        /// <summary>
        /// Each cb_ field holds the delegate handed to Java for one overridable member. It is
        /// created once by its Get...Handler method.
        /// </summary>
        static Delegate cb_getName;
        static IntPtr id_getName;
        static Delegate cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
        static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
        static Delegate cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
        static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
        static Delegate cb_description;
        static IntPtr id_description;

        /// <summary>
        /// Passing java_class_handle by ref lets FindClass return the cached handle after the first
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/ServiceInfoResolver", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are what the member bodies compare against GetType() to
        /// choose between virtual and nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ServiceInfoResolver); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer states whether this wrapper takes over
        /// the given reference.
        /// </summary>
        protected ServiceInfoResolver (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/ServiceInfoImpl;)V", "")]
        public ServiceInfoResolver (JmDNSImpl p0, ServiceInfoImpl p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is instantiated by its own type, so the Java object is of that
            // subclass's Java type rather than this class.
            if (GetType () != typeof (ServiceInfoResolver)) {
                // Creation is split in two with SetHandle between the calls. This wrapper holds
                // the handle before the Java constructor runs, and TransferLocalRef gives it
                // ownership of the local reference.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), CtorSignature, new JValue (p0), new JValue (p1)),
                           JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, CtorSignature, new JValue (p0), new JValue (p1));
                return;
            }

            // The exact-type path needs an explicit constructor ID, looked up once from class_ref.
            if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
                id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (p1)),
                       JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (p1));
            // Keeps p0 and p1 reachable until the JNI calls that used their handles have returned.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
        }

        /// <summary>
        /// Named in the Register attribute on the Name getter. It builds the Java-to-managed
        /// delegate on the first request and returns the same one afterwards.
        /// </summary>
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Entry point for Java's getName. It finds the managed wrapper for native__this without
        /// taking ownership, reads Name (a subclass override if there is one), and returns a new
        /// Java string.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoResolver __this = Java.Lang.Object.GetObject<ServiceInfoResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }

        public override string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                // Exact type: a virtual call is used. A managed subclass instead calls this Java
                // class's getName nonvirtually, so a base.Name call reaches the Java
                // implementation and does not dispatch back into the subclass override.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
        {
            if (cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == null)
                cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_);
            return cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
        }

        /// <summary>
        /// Entry point for Java's addAnswers. Argument and this are wrapped with DoNotTransfer
        /// because Java still owns those references. The managed result becomes a local handle
        /// returned to Java.
        /// </summary>
        static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoResolver __this = Java.Lang.Object.GetObject<ServiceInfoResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DNSOutgoing p0 = Java.Lang.Object.GetObject<DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
        }

        [Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
        protected override DNSOutgoing AddAnswers (DNSOutgoing p0)
        {
            // Method ID is looked up once with the shared OutgoingSignature.
            if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
                id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addAnswers", OutgoingSignature);

            DNSOutgoing result;
            // Same dispatch rule as Name. The returned DNSOutgoing is wrapped with
            // TransferLocalRef, so the wrapper owns that local reference.
            if (GetType () == ThresholdType)
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallObjectMethod (Handle, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            // p0 must stay alive until the JNI call that used its handle has finished.
            GC.KeepAlive (p0);
            return result;
        }

        static Delegate GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
        {
            if (cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == null)
                cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_);
            return cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
        }

        /// <summary>
        /// Mirrors n_AddAnswers for addQuestions, forwarding to the possibly overridden
        /// AddQuestions.
        /// </summary>
        static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoResolver __this = Java.Lang.Object.GetObject<ServiceInfoResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DNSOutgoing p0 = Java.Lang.Object.GetObject<DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
        }

        [Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
        protected override DNSOutgoing AddQuestions (DNSOutgoing p0)
        {
            if (id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
                id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addQuestions", OutgoingSignature);

            DNSOutgoing result;
            // Virtual call for the exact type, nonvirtual call into this Java class's addQuestions
            // for managed subclasses.
            if (GetType () == ThresholdType)
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallObjectMethod (Handle, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return result;
        }

        static Delegate GetDescriptionHandler ()
        {
            if (cb_description == null)
                cb_description = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Description);
            return cb_description;
        }

        /// <summary>
        /// Entry point for Java's description. It returns a new Java string built from the managed
        /// Description result.
        /// </summary>
        static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoResolver __this = Java.Lang.Object.GetObject<ServiceInfoResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Description ());
        }

        [Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
        protected override string Description ()
        {
            if (id_description == IntPtr.Zero)
                id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
            // Same exact-type check as the other members. The Java string result is converted and
            // its local reference released through TransferLocalRef.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_description), JniHandleOwnership.TransferLocalRef);
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_description), JniHandleOwnership.TransferLocalRef);
        }
    }
}
