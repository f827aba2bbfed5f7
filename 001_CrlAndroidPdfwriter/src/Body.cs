/*
 * Exposes the Java class crl/android/pdfwriter/Body to managed code as a subclass of List, and
 * forwards each property and method to the Java object through JNI. Each managed member looks up
 * its Java method ID once and caches it in a static field, then calls it on Handle. The call is
 * virtual when the instance is exactly Body, and nonvirtual against ThresholdClass when it is a
 * managed subclass. The reverse path runs from Java through the Get...Handler delegates and n_
 * callbacks, which find the managed wrapper for the Java this and call the matching virtual
 * member, so managed overrides answer Java callers.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
    /// <summary>
    /// Binds this type to the existing Java class named here, and DoNotGenerateAcw stops the build
    /// from generating a Java callable wrapper for Body itself.
    /// </summary>
    [global::Android.Runtime.Register ("crl/android/pdfwriter/Body", DoNotGenerateAcw = true)]
    public class Body : List
    {
        /// <summary>
        /// Global class reference filled in by JNIEnv.FindClass on first use, and reused by
        /// class_ref afterwards; it is zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass receives the cache field by ref, so only the first access performs the lookup
        /// and later accesses return the stored handle.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("crl/android/pdfwriter/Body", ref java_class_handle); }
        }

        /// <summary>
        /// Every member compares GetType() with ThresholdType; when they differ, it calls the Java
        /// method nonvirtually on this class so the Java Body implementation runs.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// An exact Body instance takes the virtual call path, and any managed subclass takes the
        /// nonvirtual path.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (Body); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Body (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public Body () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be attached when the managed object is created for a Java
            // instance, and in that case no second Java object is built.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own Java type
            // so that Java sees its overrides; Body's constructor ID would produce a plain Body
            // instead.
            if (GetType () != typeof (Body)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            // The constructor ID is looked up once and shared by all later constructions;
            // TransferLocalRef hands the new local reference over to this wrapper.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        static Delegate cb_getByteOffsetStart;
        /// <summary>
        /// The delegate is created on the first request and kept in a static field so it stays
        /// reachable for as long as Java may call it; the Register attribute on the getter names
        /// this method as its handler source.
        /// </summary>
        static Delegate GetGetByteOffsetStartHandler ()
        {
            if (cb_getByteOffsetStart == null)
                cb_getByteOffsetStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOffsetStart);
            return cb_getByteOffsetStart;
        }

        /// <summary>
        /// Java calls this when a Java-side override is invoked; DoNotTransfer leaves the this
        /// reference with the JNI frame, and reading the managed property lets any managed override
        /// supply the value.
        /// </summary>
        static int n_GetByteOffsetStart (IntPtr jnienv, IntPtr native__this)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ByteOffsetStart;
        }

        static Delegate cb_setByteOffsetStart_I;
        static Delegate GetSetByteOffsetStart_IHandler ()
        {
            if (cb_setByteOffsetStart_I == null)
                cb_setByteOffsetStart_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOffsetStart_I);
            return cb_setByteOffsetStart_I;
        }

        /// <summary>
        /// Setter callback: it writes p0 through the managed property, so a managed override of the
        /// setter sees values that Java assigns.
        /// </summary>
        static void n_SetByteOffsetStart_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ByteOffsetStart = p0;
        }

        /// <summary>
        /// Method IDs for the getter and setter are cached separately, and each stays zero until
        /// its own accessor first runs.
        /// </summary>
        static IntPtr id_getByteOffsetStart;
        static IntPtr id_setByteOffsetStart_I;
        public virtual int ByteOffsetStart {
            [Register ("getByteOffsetStart", "()I", "GetGetByteOffsetStartHandler")]
            get {
                if (id_getByteOffsetStart == IntPtr.Zero)
                    id_getByteOffsetStart = JNIEnv.GetMethodID (class_ref, "getByteOffsetStart", "()I");

                // A subclass calls nonvirtually because a virtual call would reach the Java
                // override, which routes back into this managed property through
                // n_GetByteOffsetStart and loops when an override calls base.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getByteOffsetStart);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getByteOffsetStart);
            }
            [Register ("setByteOffsetStart", "(I)V", "GetSetByteOffsetStart_IHandler")]
            set {
                if (id_setByteOffsetStart_I == IntPtr.Zero)
                    id_setByteOffsetStart_I = JNIEnv.GetMethodID (class_ref, "setByteOffsetStart", "(I)V");

                // The value is boxed as a single int JValue to match the (I)V signature, and the
                // same virtual or nonvirtual choice as the getter applies.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setByteOffsetStart_I, new JValue [] { new JValue (value) });
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setByteOffsetStart_I, new JValue [] { new JValue (value) });
            }
        }

        static Delegate cb_getNewIndirectObject;
        static Delegate GetGetNewIndirectObjectHandler ()
        {
            if (cb_getNewIndirectObject == null)
                cb_getNewIndirectObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewIndirectObject);
            return cb_getNewIndirectObject;
        }

        /// <summary>
        /// Returns an object reference to Java, so the managed result has to become a JNI handle
        /// before it crosses back.
        /// </summary>
        static IntPtr n_GetNewIndirectObject (IntPtr jnienv, IntPtr native__this)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the wrapper's Java object.
            return JNIEnv.ToLocalJniHandle (__this.NewIndirectObject);
        }

        static IntPtr id_getNewIndirectObject;
        public virtual IndirectObject NewIndirectObject {
            [Register ("getNewIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetNewIndirectObjectHandler")]
            get {
                if (id_getNewIndirectObject == IntPtr.Zero)
                    id_getNewIndirectObject = JNIEnv.GetMethodID (class_ref, "getNewIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;");

                // TransferLocalRef gives the returned local reference to GetObject, which either
                // attaches it to the IndirectObject wrapper or releases it, so the reference is
                // not left open.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallObjectMethod (Handle, id_getNewIndirectObject), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNewIndirectObject), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getObjectNumberStart;
        static Delegate GetGetObjectNumberStartHandler ()
        {
            if (cb_getObjectNumberStart == null)
                cb_getObjectNumberStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetObjectNumberStart);
            return cb_getObjectNumberStart;
        }

        static int n_GetObjectNumberStart (IntPtr jnienv, IntPtr native__this)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ObjectNumberStart;
        }

        static Delegate cb_setObjectNumberStart_I;
        static Delegate GetSetObjectNumberStart_IHandler ()
        {
            if (cb_setObjectNumberStart_I == null)
                cb_setObjectNumberStart_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetObjectNumberStart_I);
            return cb_setObjectNumberStart_I;
        }

        static void n_SetObjectNumberStart_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ObjectNumberStart = p0;
        }

        static IntPtr id_getObjectNumberStart;
        static IntPtr id_setObjectNumberStart_I;
        /// <summary>
        /// Read-write int property built like ByteOffsetStart, with its own cached getter and
        /// setter IDs and its own callbacks.
        /// </summary>
        public virtual int ObjectNumberStart {
            [Register ("getObjectNumberStart", "()I", "GetGetObjectNumberStartHandler")]
            get {
                if (id_getObjectNumberStart == IntPtr.Zero)
                    id_getObjectNumberStart = JNIEnv.GetMethodID (class_ref, "getObjectNumberStart", "()I");

                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getObjectNumberStart);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getObjectNumberStart);
            }
            [Register ("setObjectNumberStart", "(I)V", "GetSetObjectNumberStart_IHandler")]
            set {
                if (id_setObjectNumberStart_I == IntPtr.Zero)
                    id_setObjectNumberStart_I = JNIEnv.GetMethodID (class_ref, "setObjectNumberStart", "(I)V");

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setObjectNumberStart_I, new JValue [] { new JValue (value) });
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setObjectNumberStart_I, new JValue [] { new JValue (value) });
            }
        }

        static Delegate cb_getObjectsCount;
        static Delegate GetGetObjectsCountHandler ()
        {
            if (cb_getObjectsCount == null)
                cb_getObjectsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetObjectsCount);
            return cb_getObjectsCount;
        }

        /// <summary>
        /// ObjectsCount has only a getter here, so Java can read it through this callback but there
        /// is no setter path.
        /// </summary>
        static int n_GetObjectsCount (IntPtr jnienv, IntPtr native__this)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ObjectsCount;
        }

        static IntPtr id_getObjectsCount;
        public virtual int ObjectsCount {
            [Register ("getObjectsCount", "()I", "GetGetObjectsCountHandler")]
            get {
                if (id_getObjectsCount == IntPtr.Zero)
                    id_getObjectsCount = JNIEnv.GetMethodID (class_ref, "getObjectsCount", "()I");

                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getObjectsCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getObjectsCount);
            }
        }

        static Delegate cb_getNewIndirectObject_IIZ;
        static Delegate GetGetNewIndirectObject_IIZHandler ()
        {
            if (cb_getNewIndirectObject_IIZ == null)
                cb_getNewIndirectObject_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_GetNewIndirectObject_IIZ);
            return cb_getNewIndirectObject_IIZ;
        }

        /// <summary>
        /// The three primitive arguments arrive unconverted from Java and are passed straight to
        /// the managed overload, whose result is turned back into a local handle.
        /// </summary>
        static IntPtr n_GetNewIndirectObject_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetNewIndirectObject (p0, p1, p2));
        }

        static IntPtr id_getNewIndirectObject_IIZ;
        [Register ("getNewIndirectObject", "(IIZ)Lcrl/android/pdfwriter/IndirectObject;", "GetGetNewIndirectObject_IIZHandler")]
        public virtual IndirectObject GetNewIndirectObject (int p0, int p1, bool p2)
        {
            if (id_getNewIndirectObject_IIZ == IntPtr.Zero)
                id_getNewIndirectObject_IIZ = JNIEnv.GetMethodID (class_ref, "getNewIndirectObject", "(IIZ)Lcrl/android/pdfwriter/IndirectObject;");

            // Arguments are packed in the order of the (IIZ) descriptor, two ints and then a
            // boolean; for example GetNewIndirectObject(3, 0, true) sends JValue(3), JValue(0),
            // JValue(true).
            JValue[] args = new JValue [] { new JValue (p0), new JValue (p1), new JValue (p2) };
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallObjectMethod (Handle, id_getNewIndirectObject_IIZ, args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNewIndirectObject_IIZ, args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getObjectByNumberID_I;
        static Delegate GetGetObjectByNumberID_IHandler ()
        {
            if (cb_getObjectByNumberID_I == null)
                cb_getObjectByNumberID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetObjectByNumberID_I);
            return cb_getObjectByNumberID_I;
        }

        /// <summary>
        /// The int argument is passed through unchanged, and the returned wrapper becomes a new
        /// local handle for Java.
        /// </summary>
        static IntPtr n_GetObjectByNumberID_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetObjectByNumberID (p0));
        }

        static IntPtr id_getObjectByNumberID_I;
        [Register ("getObjectByNumberID", "(I)Lcrl/android/pdfwriter/IndirectObject;", "GetGetObjectByNumberID_IHandler")]
        public virtual IndirectObject GetObjectByNumberID (int p0)
        {
            if (id_getObjectByNumberID_I == IntPtr.Zero)
                id_getObjectByNumberID_I = JNIEnv.GetMethodID (class_ref, "getObjectByNumberID", "(I)Lcrl/android/pdfwriter/IndirectObject;");

            JValue[] args = new JValue [] { new JValue (p0) };
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallObjectMethod (Handle, id_getObjectByNumberID_I, args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<IndirectObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getObjectByNumberID_I, args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        static Delegate GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler ()
        {
            if (cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == null)
                cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_);
            return cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        }

        static void n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped with DoNotTransfer because its reference belongs to the Java
            // caller's frame.
            IndirectObject p0 = global::Java.Lang.Object.GetObject<IndirectObject> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.IncludeIndirectObject (p0);
        }

        static IntPtr id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        [Register ("includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V", "GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler")]
        public virtual void IncludeIndirectObject (IndirectObject p0)
        {
            if (id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == IntPtr.Zero)
                id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNIEnv.GetMethodID (class_ref, "includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V");

            // The JValue carries p0's Java handle, so the Java method receives the same Java
            // object that p0 wraps.
            JValue[] args = new JValue [] { new JValue (p0) };
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_, args);
            } else {
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_, args);
                // KeepAlive keeps p0 reachable until the nonvirtual call has returned, so the
                // garbage collector cannot release its Java object while the handle is in use.
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_toPDFString;
        static Delegate GetToPDFStringHandler ()
        {
            if (cb_toPDFString == null)
                cb_toPDFString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToPDFString);
            return cb_toPDFString;
        }

        /// <summary>
        /// Lets Java reach a managed override of ToPDFString; the managed string has to be
        /// converted before Java can use it.
        /// </summary>
        static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
        {
            Body __this = global::Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a Java string from the managed result and returns its handle to the
            // Java caller.
            return JNIEnv.NewString (__this.ToPDFString ());
        }

        static IntPtr id_toPDFString;
        [Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
        public override string ToPDFString ()
        {
            if (id_toPDFString == IntPtr.Zero)
                id_toPDFString = JNIEnv.GetMethodID (class_ref, "toPDFString", "()Ljava/lang/String;");

            // GetString copies the Java string into a managed string, and TransferLocalRef lets it
            // release the local reference from the call.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toPDFString), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_toPDFString), JniHandleOwnership.TransferLocalRef);
        }
    }
}
