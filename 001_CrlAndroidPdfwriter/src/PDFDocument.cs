/*
 * Exposes the Java class crl/android/pdfwriter/PDFDocument to .NET through JNI, and lets Java call
 * back into .NET overrides of its methods. Each public method looks up its JNI method ID once,
 * caches it in a static field, and then calls the Java method. The call is virtual when the
 * runtime type is exactly PDFDocument, and nonvirtual against this class when it is a managed
 * subclass. Each static n_ method is the entry point Java invokes for a registered method: it maps
 * the native pointers back to managed objects, calls the virtual member and turns the result back
 * into a JNI handle. The Get…Handler methods build those entry-point delegates and cache them, and
 * each Register attribute names its handler.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
    [Register ("crl/android/pdfwriter/PDFDocument", DoNotGenerateAcw=true)]
    public class PDFDocument : Base
    {
        /// <summary>
        /// Cached global class reference, filled by JNIEnv.FindClass on the first read of class_ref
        /// and reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("crl/android/pdfwriter/PDFDocument", ref java_class_handle);
            }
        }

        /// <summary>
        /// The class that base-class calls use for nonvirtual dispatch; it is paired with
        /// ThresholdType, which decides whether that dispatch is needed.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (PDFDocument); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells whether this wrapper takes ownership of
        /// javaReference and must release it.
        /// </summary>
        protected PDFDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public PDFDocument ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists (for example, it was created
            // from the Java side and is now getting its managed peer), so no second Java instance
            // is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance must be of the subclass's own Java type,
            // so its constructor is found from GetType() instead of from class_ref.
            if (GetType () != typeof (PDFDocument)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Allocation and construction are split so the managed peer holds the handle
                // before the Java constructor runs.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The constructor ID is looked up only on the first plain PDFDocument construction and
            // then reused.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }


        static Delegate cb_clear;
        static IntPtr id_clear;
#pragma warning disable 0169
        /// <summary>
        /// These handlers are never called directly from C#; they are reached by name through the
        /// third argument of the Register attributes below.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            // The delegate is created once and kept in a static field, so the same delegate is
            // handed back on every lookup.
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the this reference belongs to the current JNI call and must
            // not be released by the managed wrapper.
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        [Register ("clear", "()V", "GetClearHandler")]
        public override void Clear ()
        {
            // The same lazy-ID pattern appears in every bound method: the first call pays for
            // GetMethodID, later calls reuse the cached ID.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            // When a managed subclass overrides Clear and calls base.Clear, a virtual JNI call
            // would dispatch back into the subclass override and recurse. The nonvirtual call pins
            // it to this Java class's implementation.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_clear);
        }

        static Delegate cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        static IntPtr id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
#pragma warning disable 0169
        static Delegate GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler ()
        {
            if (cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == null)
                cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_);
            return cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        }

        static void n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference is borrowed from Java for the duration of the callback, so
            // the wrapper does not take ownership.
            IndirectObject p0 = Java.Lang.Object.GetObject<IndirectObject> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.IncludeIndirectObject (p0);
        }
#pragma warning restore 0169

        [Register ("includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V", "GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler")]
        public virtual void IncludeIndirectObject (Crl.Android.Pdfwriter.IndirectObject p0)
        {
            // The cached ID here is resolved against the JNI signature taking an IndirectObject
            // and returning void; a mismatched signature would make GetMethodID fail.
            if (id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == IntPtr.Zero)
                id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNIEnv.GetMethodID (class_ref, "includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_, new JValue (p0));
            // Keeps the argument's managed wrapper reachable until the Java call returns, so its
            // Java reference is not released while JValue still points at it.
            GC.KeepAlive (p0);
        }

        static Delegate cb_newDictionaryObject_Ljava_lang_String_;
        static IntPtr id_newDictionaryObject_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetNewDictionaryObject_Ljava_lang_String_Handler ()
        {
            if (cb_newDictionaryObject_Ljava_lang_String_ == null)
                cb_newDictionaryObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDictionaryObject_Ljava_lang_String_);
            return cb_newDictionaryObject_Ljava_lang_String_;
        }

        static IntPtr n_NewDictionaryObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without freeing the borrowed reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Crl.Android.Pdfwriter.IndirectObject __ret = __this.NewDictionaryObject (p0);
            // Returns the result to Java as a fresh local reference that the Java caller receives.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [Register ("newDictionaryObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewDictionaryObject_Ljava_lang_String_Handler")]
        public virtual Crl.Android.Pdfwriter.IndirectObject NewDictionaryObject (string p0)
        {
            if (id_newDictionaryObject_Ljava_lang_String_ == IntPtr.Zero)
                id_newDictionaryObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newDictionaryObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;");
            // The managed string becomes a Java string local reference that this method owns and
            // frees after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Crl.Android.Pdfwriter.IndirectObject __result;
            // TransferLocalRef lets the returned wrapper take ownership of the local reference
            // produced by the call, so no separate delete is needed for the result.
            if (GetType () == ThresholdType)
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallObjectMethod  (Handle, id_newDictionaryObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            else
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newDictionaryObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // Frees the argument string's local reference; without this, repeated calls on a
            // thread that stays in managed code would keep accumulating local references.
            JNIEnv.DeleteLocalRef (native_p0);
            return __result;
        }

        static Delegate cb_newIndirectObject;
        static IntPtr id_newIndirectObject;
#pragma warning disable 0169
        static Delegate GetNewIndirectObjectHandler ()
        {
            if (cb_newIndirectObject == null)
                cb_newIndirectObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewIndirectObject);
            return cb_newIndirectObject;
        }

        static IntPtr n_NewIndirectObject (IntPtr jnienv, IntPtr native__this)
        {
            // The managed result is converted to a local JNI handle, the only form the Java caller
            // can receive.
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewIndirectObject ());
        }
#pragma warning restore 0169

        [Register ("newIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetNewIndirectObjectHandler")]
        public virtual Crl.Android.Pdfwriter.IndirectObject NewIndirectObject ()
        {
            // A method taking no arguments needs no string conversion, so the result of the JNI
            // call is wrapped and returned directly.
            if (id_newIndirectObject == IntPtr.Zero)
                id_newIndirectObject = JNIEnv.GetMethodID (class_ref, "newIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;");
            if (GetType () == ThresholdType)
                return Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallObjectMethod  (Handle, id_newIndirectObject), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newIndirectObject), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_newRawObject_Ljava_lang_String_;
        static IntPtr id_newRawObject_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetNewRawObject_Ljava_lang_String_Handler ()
        {
            if (cb_newRawObject_Ljava_lang_String_ == null)
                cb_newRawObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewRawObject_Ljava_lang_String_);
            return cb_newRawObject_Ljava_lang_String_;
        }

        static IntPtr n_NewRawObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Mirrors the NewDictionaryObject callback: it borrows the string argument and hands
            // back a new local reference to the result.
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Crl.Android.Pdfwriter.IndirectObject __ret = __this.NewRawObject (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [Register ("newRawObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewRawObject_Ljava_lang_String_Handler")]
        public virtual Crl.Android.Pdfwriter.IndirectObject NewRawObject (string p0)
        {
            // Follows the same steps as NewDictionaryObject (create the Java string, call, wrap
            // the result with ownership, delete the string's reference), but binds the Java
            // newRawObject method.
            if (id_newRawObject_Ljava_lang_String_ == IntPtr.Zero)
                id_newRawObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newRawObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Crl.Android.Pdfwriter.IndirectObject __result;
            if (GetType () == ThresholdType)
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallObjectMethod  (Handle, id_newRawObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            else
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newRawObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __result;
        }

        static Delegate cb_newStreamObject_Ljava_lang_String_;
        static IntPtr id_newStreamObject_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetNewStreamObject_Ljava_lang_String_Handler ()
        {
            if (cb_newStreamObject_Ljava_lang_String_ == null)
                cb_newStreamObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewStreamObject_Ljava_lang_String_);
            return cb_newStreamObject_Ljava_lang_String_;
        }

        static IntPtr n_NewStreamObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Mirrors the other string-taking callbacks, dispatching to the virtual
            // NewStreamObject so that managed overrides are reached from Java.
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Crl.Android.Pdfwriter.IndirectObject __ret = __this.NewStreamObject (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [Register ("newStreamObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewStreamObject_Ljava_lang_String_Handler")]
        public virtual Crl.Android.Pdfwriter.IndirectObject NewStreamObject (string p0)
        {
            // Binds the Java newStreamObject method with the same argument and ownership handling
            // as NewRawObject.
            if (id_newStreamObject_Ljava_lang_String_ == IntPtr.Zero)
                id_newStreamObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newStreamObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Crl.Android.Pdfwriter.IndirectObject __result;
            if (GetType () == ThresholdType)
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallObjectMethod  (Handle, id_newStreamObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            else
                __result = Java.Lang.Object.GetObject<Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newStreamObject_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __result;
        }

        static Delegate cb_toPDFString;
        static IntPtr id_toPDFString;
#pragma warning disable 0169
        static Delegate GetToPDFStringHandler ()
        {
            if (cb_toPDFString == null)
                cb_toPDFString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToPDFString);
            return cb_toPDFString;
        }

        static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
        {
            PDFDocument __this = Java.Lang.Object.GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string result is turned into a new Java string, which is returned to
            // Java as a local reference.
            return JNIEnv.NewString (__this.ToPDFString ());
        }
#pragma warning restore 0169

        [Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
        public override string ToPDFString ()
        {
            // Overrides the base member, so calls made through a base reference reach this binding
            // of the Java toPDFString method.
            if (id_toPDFString == IntPtr.Zero)
                id_toPDFString = JNIEnv.GetMethodID (class_ref, "toPDFString", "()Ljava/lang/String;");
            // GetString with TransferLocalRef copies the returned Java string into a managed
            // string and then releases that string's local reference.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toPDFString), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_toPDFString), JniHandleOwnership.TransferLocalRef);
        }
    }
}
