/*
 * Binds the Java class javax/jmdns/impl/tasks/resolver/ServiceResolver for managed code as a
 * DNSResolverTask subclass whose constructor takes a JmDNSImpl and a string. Managed members cache
 * JNI method IDs on first use. They call Java virtually for the exact type and nonvirtually into
 * this Java class for managed subclasses. Java calls back through the static n_ methods, whose
 * delegates come from the Get...Handler methods, and these forward to possibly overridden managed
 * members. The constructor turns its string into a Java string and releases it after the Java
 * object is built.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver
{
    [Register ("javax/jmdns/impl/tasks/resolver/ServiceResolver", DoNotGenerateAcw = true)]
    public class ServiceResolver : DNSResolverTask
    {
        /// <summary>
        /// JNI constructor signature: a JmDNSImpl and a java.lang.String, returning void.
        /// </summary>
        const string CtorSignature = "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)V";
        /// <summary>
        /// Signature shared by addAnswers and addQuestions: takes one DNSOutgoing and returns one.
        /// </summary>
        const string OutgoingSignature = "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;";

        /// <summary>
        /// Filled by FindClass through class_ref on first use and reused from then on.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method and constructor IDs start as IntPtr.Zero and are cached by the member that first
        /// needs them.
        /// </summary>
        static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_;
        /// <summary>
        /// Delegates handed to Java for overridable members, each built once by its Get...Handler
        /// method.
        /// </summary>
        static Delegate cb_getName;
        static IntPtr id_getName;
        static Delegate cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
        static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
        static Delegate cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
        static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
        static Delegate cb_description;
        static IntPtr id_description;

        internal static IntPtr class_ref {
            // Passing the handle by ref makes later reads return the cached class without a new
            // lookup.
            get { return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/ServiceResolver", ref java_class_handle); }
        }

        /// <summary>
        /// Member bodies compare GetType() with ThresholdType and use ThresholdClass for nonvirtual
        /// calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ServiceResolver); }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer says whether this wrapper owns the reference.
        /// </summary>
        protected ServiceResolver (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)V", "")]
        public ServiceResolver (JmDNSImpl p0, string p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java peer is already attached, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // p1 becomes a Java string local reference that this constructor owns. Both branches
            // delete it after FinishCreateInstance.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Managed subclass: the instance is created by the subclass type so its Java object
            // routes overridden members back to managed code.
            if (GetType () != typeof (ServiceResolver)) {
                // The handle is set between the start and finish calls, so the wrapper is attached
                // before the Java constructor runs.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), CtorSignature, new JValue (p0), new JValue (native_p1)),
                           JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, CtorSignature, new JValue (p0), new JValue (native_p1));
                JNIEnv.DeleteLocalRef (native_p1);
                return;
            }

            // The exact-type path looks up the constructor ID from class_ref once and caches it.
            if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
                       JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
            JNIEnv.DeleteLocalRef (native_p1);
            // Only p0 needs KeepAlive. The string was passed through native_p1, which is already
            // released.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Builds the delegate for Java's getName on first request and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Called from Java. It wraps native__this without owning it, reads the managed Name, and
        /// returns a new Java string.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            ServiceResolver __this = Java.Lang.Object.GetObject<ServiceResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }

        public override string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                // Exact type calls getName virtually. Subclasses call this Java class's version
                // nonvirtually so base.Name does not re-enter their override.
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
        /// Called from Java's addAnswers. Both incoming references stay owned by Java
        /// (DoNotTransfer), and the result is returned as a new local handle.
        /// </summary>
        static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceResolver __this = Java.Lang.Object.GetObject<ServiceResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DNSOutgoing p0 = Java.Lang.Object.GetObject<DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
        }

        [Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
        protected override DNSOutgoing AddAnswers (DNSOutgoing p0)
        {
            // Cached ID for addAnswers, looked up with OutgoingSignature on first call.
            if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
                id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addAnswers", OutgoingSignature);

            DNSOutgoing result;
            // Virtual for the exact type, nonvirtual into this Java class otherwise. The result
            // wrapper takes the local reference.
            if (GetType () == ThresholdType)
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallObjectMethod (Handle, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            // Keeps p0 reachable until the JNI call using its handle completes.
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
        /// Same forwarding as n_AddAnswers, but to AddQuestions.
        /// </summary>
        static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceResolver __this = Java.Lang.Object.GetObject<ServiceResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DNSOutgoing p0 = Java.Lang.Object.GetObject<DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
        }

        [Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
        protected override DNSOutgoing AddQuestions (DNSOutgoing p0)
        {
            if (id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
                id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addQuestions", OutgoingSignature);

            DNSOutgoing result;
            // Same exact-type dispatch choice as AddAnswers, using the addQuestions method ID.
            if (GetType () == ThresholdType)
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallObjectMethod (Handle, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            else
                result = Java.Lang.Object.GetObject<DNSOutgoing> (
                    JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            // p0 is kept alive past the call for the same reason as in AddAnswers.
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
        /// Called from Java's description. It converts the managed Description result into a new
        /// Java string.
        /// </summary>
        static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
        {
            ServiceResolver __this = Java.Lang.Object.GetObject<ServiceResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Description ());
        }

        [Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
        protected override string Description ()
        {
            if (id_description == IntPtr.Zero)
                id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
            // Exact type calls description virtually. Subclasses reach this Java class's
            // implementation through a nonvirtual call.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_description), JniHandleOwnership.TransferLocalRef);
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_description), JniHandleOwnership.TransferLocalRef);
        }
    }
}
