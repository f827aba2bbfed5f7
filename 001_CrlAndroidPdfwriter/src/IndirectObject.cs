/*
 * Wraps a Java object of class crl/android/pdfwriter/IndirectObject so managed code can read and
 * write its int, boolean and string properties and call its add, clear, render and
 * string-conversion methods. Each wrapped method and property accessor looks up its JNI method ID
 * on first use and caches it in a static field. It then calls the Java method on Handle: virtually
 * when the instance is exactly IndirectObject, and non-virtually through ThresholdClass when it is
 * a managed subclass. Calls in the opposite direction run through pairs of cached delegates and
 * static n_ methods, which the Register attributes name so that Java calls reach managed
 * overrides. Strings cross the boundary as Java local references, and each method either consumes
 * the reference, frees it, or hands it back.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Crl.Android.Pdfwriter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']"
    [Register("crl/android/pdfwriter/IndirectObject", DoNotGenerateAcw = true)]
    public class IndirectObject : Crl.Android.Pdfwriter.Base
    {
        /// <summary>
        /// Process-wide cache of the Java class reference, shared by every instance. It is passed
        /// by ref to JNIEnv.FindClass, which fills it on the first lookup and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and every exact-type construction below targets this class, so a
        /// wrong class path here breaks all members at once.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("crl/android/pdfwriter/IndirectObject", ref IndirectObject.java_class_handle);
            }
        }

        /// <summary>
        /// This is the class handed to every non-virtual call. Together with ThresholdType it tells
        /// the dispatch code which Java class's implementation should run when the managed type is
        /// a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return IndirectObject.class_ref; }
        }

        /// <summary>
        /// Each accessor compares this with GetType(). If they are equal, the object is a plain
        /// IndirectObject and an ordinary virtual JNI call is enough. If they differ, the object is
        /// a managed subclass, which selects the non-virtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (IndirectObject); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating a new one. transfer says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// Object.GetObject relies on a constructor with this signature when it must give an
        /// existing Java reference a managed counterpart.
        /// </summary>
        protected IndirectObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        /// <summary>
        /// Cached JNI method ID of the Java constructor that takes no arguments. It is looked up
        /// once and used only when the exact type IndirectObject is being created.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/constructor[@name='IndirectObject' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe IndirectObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so a non-zero Handle means a Java peer is already
            // attached to this instance. In that case no second Java object is built and the
            // existing one is kept.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java object is created from the subclass's own
                // registered Java type rather than from IndirectObject, so that Java-side virtual
                // calls on it can reach the subclass's callbacks. The "()V" descriptor picks the
                // constructor with no parameters and a void result.
                if (GetType () != typeof (IndirectObject)) {
                    // TransferLocalRef makes SetHandle take ownership of the local reference that
                    // StartCreateInstance returns, so no other code should delete that reference.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // Creation is split into two steps. The Java constructor runs in this second
                    // step, after Handle has already been set.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The exact-type path looks up the constructor ID against class_ref on the first
                // construction and reuses it for every later one.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Same two-step allocation as the subclass path, but tied to the IndirectObject
                // Java class and the cached constructor ID instead of a descriptor string.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the marshalling delegate built around n_GetByteOffset. It is created on the first
        /// request and then reused, so this callback path needs only one wrapper.
        /// </summary>
        static Delegate cb_getByteOffset;
#pragma warning disable 0169
        /// <summary>
        /// The ByteOffset getter's Register attribute names this method as its third argument. When
        /// Java invokes getByteOffset on an object backed by a managed subclass, the delegate
        /// returned here is what runs.
        /// </summary>
        static Delegate GetGetByteOffsetHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static method so that managed exceptions
            // are dealt with before control returns to Java, rather than unwinding through native
            // frames.
            if (cb_getByteOffset == null)
                cb_getByteOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOffset);
            return cb_getByteOffset;
        }

        /// <summary>
        /// Entry point from Java: jnienv is the JNI environment and native__this is the Java object
        /// being called. The method finds or builds the managed wrapper for that object and reads
        /// ByteOffset through the virtual property, so a managed override is honoured.
        /// </summary>
        static int n_GetByteOffset (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is only lent by the JNI call. The wrapper
            // must neither take it over nor delete it.
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ByteOffset;
        }
#pragma warning restore 0169

        /// <summary>
        /// The _I suffix mirrors the JNI descriptor (I)V, meaning one int parameter and a void
        /// result. It keeps this cache separate from the getter's cache.
        /// </summary>
        static Delegate cb_setByteOffset_I;
#pragma warning disable 0169
        static Delegate GetSetByteOffset_IHandler ()
        {
            if (cb_setByteOffset_I == null)
                cb_setByteOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOffset_I);
            return cb_setByteOffset_I;
        }

        /// <summary>
        /// Receives the new int from Java as p0 and assigns it through the managed ByteOffset
        /// setter, which a subclass may override.
        /// </summary>
        static void n_SetByteOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ByteOffset = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getByteOffset. It stays zero until the getter is first used.
        /// </summary>
        static IntPtr id_getByteOffset;
        /// <summary>
        /// Method ID for setByteOffset, cached on its own because the getter and setter are
        /// distinct Java methods with distinct IDs.
        /// </summary>
        static IntPtr id_setByteOffset_I;
        /// <summary>
        /// Int property backed by the Java getter and setter. Both accessors follow the
        /// lookup-then-dispatch pattern that the other members repeat.
        /// </summary>
        public virtual unsafe int ByteOffset {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getByteOffset' and count(parameter)=0]"
            [Register ("getByteOffset", "()I", "GetGetByteOffsetHandler")]
            get {
                // JNI method IDs remain valid while their class is loaded, so one static copy can
                // serve every instance once the first lookup succeeds.
                if (id_getByteOffset == IntPtr.Zero)
                    id_getByteOffset = JNIEnv.GetMethodID (class_ref, "getByteOffset", "()I");
                // Example: for a managed class derived from IndirectObject, GetType() returns that
                // subclass rather than ThresholdType. The else branch is then taken and calls
                // IndirectObject's Java getByteOffset directly. This avoids dispatching back into
                // an override that might itself be calling base.ByteOffset.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getByteOffset);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getByteOffset);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setByteOffset' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setByteOffset", "(I)V", "GetSetByteOffset_IHandler")]
            set {
                // Same lazy lookup as the getter, using the setter's own descriptor (I)V.
                if (id_setByteOffset_I == IntPtr.Zero)
                    id_setByteOffset_I = JNIEnv.GetMethodID (class_ref, "setByteOffset", "(I)V");
                // The int travels inside a JValue. No local reference is created, so unlike the
                // string setters there is nothing to free afterwards.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setByteOffset_I, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setByteOffset_I, new JValue (value));
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getContent, built once on first request.
        /// </summary>
        static Delegate cb_getContent;
#pragma warning disable 0169
        /// <summary>
        /// Named by the getContent registration. The delegate it returns is typed to take two
        /// pointers and return a pointer to a Java string.
        /// </summary>
        static Delegate GetGetContentHandler ()
        {
            if (cb_getContent == null)
                cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
            return cb_getContent;
        }

        /// <summary>
        /// Hands the managed Content back to Java as a new Java string. The local reference is
        /// returned to the JNI caller and is not deleted here.
        /// </summary>
        static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Content);
        }
#pragma warning restore 0169

        static Delegate cb_setContent_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the setContent registration; it follows the same create-once rule as the
        /// other handlers.
        /// </summary>
        static Delegate GetSetContent_Ljava_lang_String_Handler ()
        {
            if (cb_setContent_Ljava_lang_String_ == null)
                cb_setContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContent_Ljava_lang_String_);
            return cb_setContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Takes a string argument passed from Java into the managed Content setter.
        /// </summary>
        static void n_SetContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the string reference belongs to the calling Java frame. Only
            // its characters are copied into p0, which then goes through the virtual Content
            // setter.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Content = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getContent, whose descriptor ()Ljava/lang/String; means no parameters and
        /// a String result.
        /// </summary>
        static IntPtr id_getContent;
        /// <summary>
        /// Method ID for setContent, which takes one java.lang.String and returns void.
        /// </summary>
        static IntPtr id_setContent_Ljava_lang_String_;
        public virtual unsafe string Content {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getContent' and count(parameter)=0]"
            [Register ("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
            get {
                if (id_getContent == IntPtr.Zero)
                    id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/String;");
                // GetString with TransferLocalRef turns the returned Java string into a managed
                // string and releases the local reference the call produced, so repeated reads do
                // not accumulate references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getContent), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setContent", "(Ljava/lang/String;)V", "GetSetContent_Ljava_lang_String_Handler")]
            set {
                if (id_setContent_Ljava_lang_String_ == IntPtr.Zero)
                    id_setContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContent", "(Ljava/lang/String;)V");
                // Copies the managed value into a new Java string. Its local reference has to stay
                // alive through the call below and is released right after it.
                IntPtr native_value = JNIEnv.NewString (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setContent_Ljava_lang_String_, new JValue (native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setContent_Ljava_lang_String_, new JValue (native_value));
                // Frees the reference created above. Without this, each assignment would keep a
                // Java string alive until the native frame returns, and JNI local-reference
                // capacity is limited.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getDictionaryContent.
        /// </summary>
        static Delegate cb_getDictionaryContent;
#pragma warning disable 0169
        static Delegate GetGetDictionaryContentHandler ()
        {
            if (cb_getDictionaryContent == null)
                cb_getDictionaryContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDictionaryContent);
            return cb_getDictionaryContent;
        }

        /// <summary>
        /// Returns the managed DictionaryContent to Java as a newly created Java string reference
        /// owned by the caller.
        /// </summary>
        static IntPtr n_GetDictionaryContent (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DictionaryContent);
        }
#pragma warning restore 0169

        static Delegate cb_setDictionaryContent_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the setDictionaryContent registration.
        /// </summary>
        static Delegate GetSetDictionaryContent_Ljava_lang_String_Handler ()
        {
            if (cb_setDictionaryContent_Ljava_lang_String_ == null)
                cb_setDictionaryContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDictionaryContent_Ljava_lang_String_);
            return cb_setDictionaryContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string to a managed copy and stores it through the virtual
        /// DictionaryContent setter.
        /// </summary>
        static void n_SetDictionaryContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DictionaryContent = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily filled method ID for getDictionaryContent.
        /// </summary>
        static IntPtr id_getDictionaryContent;
        static IntPtr id_setDictionaryContent_Ljava_lang_String_;
        /// <summary>
        /// String property over getDictionaryContent and setDictionaryContent, with the same
        /// ownership rules as Content: the getter consumes the returned reference, while the setter
        /// creates one and frees it.
        /// </summary>
        public virtual unsafe string DictionaryContent {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getDictionaryContent' and count(parameter)=0]"
            [Register ("getDictionaryContent", "()Ljava/lang/String;", "GetGetDictionaryContentHandler")]
            get {
                if (id_getDictionaryContent == IntPtr.Zero)
                    id_getDictionaryContent = JNIEnv.GetMethodID (class_ref, "getDictionaryContent", "()Ljava/lang/String;");
                // A subclass instance takes the non-virtual path, so base calls from an override
                // reach the Java implementation in IndirectObject.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDictionaryContent), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDictionaryContent), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setDictionaryContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setDictionaryContent", "(Ljava/lang/String;)V", "GetSetDictionaryContent_Ljava_lang_String_Handler")]
            set {
                if (id_setDictionaryContent_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDictionaryContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDictionaryContent", "(Ljava/lang/String;)V");
                // The new Java string exists only for the duration of the call and is released
                // immediately afterwards.
                IntPtr native_value = JNIEnv.NewString (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDictionaryContent_Ljava_lang_String_, new JValue (native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDictionaryContent_Ljava_lang_String_, new JValue (native_value));
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getGeneration.
        /// </summary>
        static Delegate cb_getGeneration;
#pragma warning disable 0169
        static Delegate GetGetGenerationHandler ()
        {
            if (cb_getGeneration == null)
                cb_getGeneration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGeneration);
            return cb_getGeneration;
        }

        /// <summary>
        /// Reads Generation through the managed property on behalf of a Java caller and returns the
        /// int unchanged.
        /// </summary>
        static int n_GetGeneration (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Generation;
        }
#pragma warning restore 0169

        static Delegate cb_setGeneration_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler for setGeneration, matching the (I)V descriptor: one int in, nothing out.
        /// </summary>
        static Delegate GetSetGeneration_IHandler ()
        {
            if (cb_setGeneration_I == null)
                cb_setGeneration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGeneration_I);
            return cb_setGeneration_I;
        }

        /// <summary>
        /// Forwards the int from Java to the Generation setter on the managed wrapper.
        /// </summary>
        static void n_SetGeneration_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Generation = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getGeneration, looked up on the first read.
        /// </summary>
        static IntPtr id_getGeneration;
        /// <summary>
        /// Method ID for setGeneration, looked up on the first write.
        /// </summary>
        static IntPtr id_setGeneration_I;
        /// <summary>
        /// Int property mapped onto the Java getGeneration and setGeneration. Values pass by value,
        /// with no reference handling.
        /// </summary>
        public virtual unsafe int Generation {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getGeneration' and count(parameter)=0]"
            [Register ("getGeneration", "()I", "GetGetGenerationHandler")]
            get {
                if (id_getGeneration == IntPtr.Zero)
                    id_getGeneration = JNIEnv.GetMethodID (class_ref, "getGeneration", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getGeneration);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getGeneration);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setGeneration' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setGeneration", "(I)V", "GetSetGeneration_IHandler")]
            set {
                if (id_setGeneration_I == IntPtr.Zero)
                    id_setGeneration_I = JNIEnv.GetMethodID (class_ref, "setGeneration", "(I)V");
                // Chooses between virtual and non-virtual dispatch by the same exact-type test as
                // every other accessor.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setGeneration_I, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setGeneration_I, new JValue (value));
            }
        }

        /// <summary>
        /// Cached delegate for getInUse, whose descriptor ()Z returns a JNI boolean.
        /// </summary>
        static Delegate cb_getInUse;
#pragma warning disable 0169
        static Delegate GetGetInUseHandler ()
        {
            if (cb_getInUse == null)
                cb_getInUse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetInUse);
            return cb_getInUse;
        }

        /// <summary>
        /// Reads the managed InUse, including any override, and returns it to Java as a bool.
        /// </summary>
        static bool n_GetInUse (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.InUse;
        }
#pragma warning restore 0169

        /// <summary>
        /// The _Z suffix follows the JNI code Z for boolean, so this delegate takes a bool after
        /// the two pointers.
        /// </summary>
        static Delegate cb_setInUse_Z;
#pragma warning disable 0169
        static Delegate GetSetInUse_ZHandler ()
        {
            if (cb_setInUse_Z == null)
                cb_setInUse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInUse_Z);
            return cb_setInUse_Z;
        }

        /// <summary>
        /// Applies a boolean sent from Java to the InUse setter on the managed wrapper.
        /// </summary>
        static void n_SetInUse_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InUse = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getInUse;
        static IntPtr id_setInUse_Z;
        /// <summary>
        /// Bool property backed by getInUse and setInUse. Reads use CallBooleanMethod, and writes
        /// wrap the bool in a JValue.
        /// </summary>
        public virtual unsafe bool InUse {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getInUse' and count(parameter)=0]"
            [Register ("getInUse", "()Z", "GetGetInUseHandler")]
            get {
                if (id_getInUse == IntPtr.Zero)
                    id_getInUse = JNIEnv.GetMethodID (class_ref, "getInUse", "()Z");
                // Same exact-type dispatch test, here using the boolean-returning JNI call
                // variants.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getInUse);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_getInUse);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setInUse' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setInUse", "(Z)V", "GetSetInUse_ZHandler")]
            set {
                if (id_setInUse_Z == IntPtr.Zero)
                    id_setInUse_Z = JNIEnv.GetMethodID (class_ref, "setInUse", "(Z)V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setInUse_Z, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setInUse_Z, new JValue (value));
            }
        }

        /// <summary>
        /// Cached delegate for getIndirectReference. No setter delegate exists, because only the
        /// Java getter is registered.
        /// </summary>
        static Delegate cb_getIndirectReference;
#pragma warning disable 0169
        static Delegate GetGetIndirectReferenceHandler ()
        {
            if (cb_getIndirectReference == null)
                cb_getIndirectReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndirectReference);
            return cb_getIndirectReference;
        }

        /// <summary>
        /// Returns the managed IndirectReference to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetIndirectReference (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IndirectReference);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getIndirectReference, the only Java method behind this property.
        /// </summary>
        static IntPtr id_getIndirectReference;
        /// <summary>
        /// Read-only string property. Its value comes from the Java getter on each read and is
        /// never cached on the managed side.
        /// </summary>
        public virtual unsafe string IndirectReference {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getIndirectReference' and count(parameter)=0]"
            [Register ("getIndirectReference", "()Ljava/lang/String;", "GetGetIndirectReferenceHandler")]
            get {
                if (id_getIndirectReference == IntPtr.Zero)
                    id_getIndirectReference = JNIEnv.GetMethodID (class_ref, "getIndirectReference", "()Ljava/lang/String;");
                // The returned local reference is consumed by GetString in both branches.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIndirectReference), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getIndirectReference), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getNumberID.
        /// </summary>
        static Delegate cb_getNumberID;
#pragma warning disable 0169
        static Delegate GetGetNumberIDHandler ()
        {
            if (cb_getNumberID == null)
                cb_getNumberID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberID);
            return cb_getNumberID;
        }

        /// <summary>
        /// Returns the managed NumberID to Java, so an override's value is what Java sees.
        /// </summary>
        static int n_GetNumberID (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumberID;
        }
#pragma warning restore 0169

        static Delegate cb_setNumberID_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler for setNumberID, built lazily like every other handler.
        /// </summary>
        static Delegate GetSetNumberID_IHandler ()
        {
            if (cb_setNumberID_I == null)
                cb_setNumberID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumberID_I);
            return cb_setNumberID_I;
        }

        /// <summary>
        /// Passes the int p0 from Java into the NumberID setter.
        /// </summary>
        static void n_SetNumberID_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NumberID = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getNumberID.
        /// </summary>
        static IntPtr id_getNumberID;
        /// <summary>
        /// Method ID for setNumberID, whose descriptor (I)V takes one int.
        /// </summary>
        static IntPtr id_setNumberID_I;
        /// <summary>
        /// Int property over getNumberID and setNumberID, forwarded without conversion.
        /// </summary>
        public virtual unsafe int NumberID {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getNumberID' and count(parameter)=0]"
            [Register ("getNumberID", "()I", "GetGetNumberIDHandler")]
            get {
                if (id_getNumberID == IntPtr.Zero)
                    id_getNumberID = JNIEnv.GetMethodID (class_ref, "getNumberID", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getNumberID);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getNumberID);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setNumberID' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setNumberID", "(I)V", "GetSetNumberID_IHandler")]
            set {
                if (id_setNumberID_I == IntPtr.Zero)
                    id_setNumberID_I = JNIEnv.GetMethodID (class_ref, "setNumberID", "(I)V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setNumberID_I, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setNumberID_I, new JValue (value));
            }
        }

        /// <summary>
        /// Cached delegate for getStreamContent.
        /// </summary>
        static Delegate cb_getStreamContent;
#pragma warning disable 0169
        static Delegate GetGetStreamContentHandler ()
        {
            if (cb_getStreamContent == null)
                cb_getStreamContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStreamContent);
            return cb_getStreamContent;
        }

        /// <summary>
        /// Hands the managed StreamContent back to Java as a fresh string reference.
        /// </summary>
        static IntPtr n_GetStreamContent (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.StreamContent);
        }
#pragma warning restore 0169

        static Delegate cb_setStreamContent_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for setStreamContent, referenced by name from the setter's Register attribute.
        /// </summary>
        static Delegate GetSetStreamContent_Ljava_lang_String_Handler ()
        {
            if (cb_setStreamContent_Ljava_lang_String_ == null)
                cb_setStreamContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStreamContent_Ljava_lang_String_);
            return cb_setStreamContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument into managed memory before assigning it, because the
        /// argument reference is only borrowed.
        /// </summary>
        static void n_SetStreamContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StreamContent = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getStreamContent.
        /// </summary>
        static IntPtr id_getStreamContent;
        /// <summary>
        /// Method ID for setStreamContent.
        /// </summary>
        static IntPtr id_setStreamContent_Ljava_lang_String_;
        /// <summary>
        /// String property over getStreamContent and setStreamContent, following the same reference
        /// rules as Content and DictionaryContent.
        /// </summary>
        public virtual unsafe string StreamContent {
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='getStreamContent' and count(parameter)=0]"
            [Register ("getStreamContent", "()Ljava/lang/String;", "GetGetStreamContentHandler")]
            get {
                if (id_getStreamContent == IntPtr.Zero)
                    id_getStreamContent = JNIEnv.GetMethodID (class_ref, "getStreamContent", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStreamContent), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getStreamContent), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setStreamContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setStreamContent", "(Ljava/lang/String;)V", "GetSetStreamContent_Ljava_lang_String_Handler")]
            set {
                if (id_setStreamContent_Ljava_lang_String_ == IntPtr.Zero)
                    id_setStreamContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStreamContent", "(Ljava/lang/String;)V");
                // A new Java string is created for each write and released once the call returns.
                IntPtr native_value = JNIEnv.NewString (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setStreamContent_Ljava_lang_String_, new JValue (native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setStreamContent_Ljava_lang_String_, new JValue (native_value));
                // Releases the temporary reference on every path that reaches this line.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to addContent.
        /// </summary>
        static Delegate cb_addContent_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddContent_Ljava_lang_String_Handler ()
        {
            if (cb_addContent_Ljava_lang_String_ == null)
                cb_addContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContent_Ljava_lang_String_);
            return cb_addContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Lets Java reach a managed override of AddContent. The argument is copied into a managed
        /// string first.
        /// </summary>
        static void n_AddContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddContent (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addContent, which takes one java.lang.String and returns void.
        /// </summary>
        static IntPtr id_addContent_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("addContent", "(Ljava/lang/String;)V", "GetAddContent_Ljava_lang_String_Handler")]
        public unsafe virtual void AddContent (string p0)
        {
            // Looked up on the first call only; later calls reuse the cached ID.
            if (id_addContent_Ljava_lang_String_ == IntPtr.Zero)
                id_addContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addContent", "(Ljava/lang/String;)V");
            // The argument is turned into a Java string whose local reference this method owns
            // until the final line.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addContent_Ljava_lang_String_, new JValue (native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addContent_Ljava_lang_String_, new JValue (native_p0));
            // Deleting the reference here keeps the argument string from staying referenced after
            // the call.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for Java calls to addDictionaryContent.
        /// </summary>
        static Delegate cb_addDictionaryContent_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddDictionaryContent_Ljava_lang_String_Handler ()
        {
            if (cb_addDictionaryContent_Ljava_lang_String_ == null)
                cb_addDictionaryContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDictionaryContent_Ljava_lang_String_);
            return cb_addDictionaryContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java call of addDictionaryContent to the virtual managed method with a
        /// managed copy of the argument.
        /// </summary>
        static void n_AddDictionaryContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddDictionaryContent (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addDictionaryContent.
        /// </summary>
        static IntPtr id_addDictionaryContent_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addDictionaryContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("addDictionaryContent", "(Ljava/lang/String;)V", "GetAddDictionaryContent_Ljava_lang_String_Handler")]
        public unsafe virtual void AddDictionaryContent (string p0)
        {
            if (id_addDictionaryContent_Ljava_lang_String_ == IntPtr.Zero)
                id_addDictionaryContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addDictionaryContent", "(Ljava/lang/String;)V");
            // Creates the Java string argument; it is freed once the call below returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addDictionaryContent_Ljava_lang_String_, new JValue (native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addDictionaryContent_Ljava_lang_String_, new JValue (native_p0));
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for Java calls to addStreamContent.
        /// </summary>
        static Delegate cb_addStreamContent_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddStreamContent_Ljava_lang_String_Handler ()
        {
            if (cb_addStreamContent_Ljava_lang_String_ == null)
                cb_addStreamContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStreamContent_Ljava_lang_String_);
            return cb_addStreamContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes a Java call into the managed AddStreamContent, so an override receives the
        /// string.
        /// </summary>
        static void n_AddStreamContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddStreamContent (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addStreamContent.
        /// </summary>
        static IntPtr id_addStreamContent_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addStreamContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("addStreamContent", "(Ljava/lang/String;)V", "GetAddStreamContent_Ljava_lang_String_Handler")]
        public unsafe virtual void AddStreamContent (string p0)
        {
            if (id_addStreamContent_Ljava_lang_String_ == IntPtr.Zero)
                id_addStreamContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addStreamContent", "(Ljava/lang/String;)V");
            // Same create, call, free sequence for the argument string as AddContent.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addStreamContent_Ljava_lang_String_, new JValue (native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addStreamContent_Ljava_lang_String_, new JValue (native_p0));
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for clear, whose descriptor ()V takes no arguments and returns nothing.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Invokes the managed Clear on the wrapper for native__this, so an override of this member
        /// can run when Java calls clear.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for clear, looked up against this class even though Clear overrides a Base
        /// member.
        /// </summary>
        static IntPtr id_clear;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public override unsafe void Clear ()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            // A subclass goes through the non-virtual branch, so this Clear reaches the Java clear
            // as seen from IndirectObject.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_clear);
        }

        /// <summary>
        /// Cached delegate for render, which returns a Java string.
        /// </summary>
        static Delegate cb_render;
#pragma warning disable 0169
        static Delegate GetRenderHandler ()
        {
            if (cb_render == null)
                cb_render = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Render);
            return cb_render;
        }

        /// <summary>
        /// Lets Java call the protected managed Render, so a subclass override can supply the
        /// string.
        /// </summary>
        static IntPtr n_Render (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Render ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for render.
        /// </summary>
        static IntPtr id_render;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='render' and count(parameter)=0]"
        [Register ("render", "()Ljava/lang/String;", "GetRenderHandler")]
        protected unsafe virtual string Render ()
        {
            // Render is protected on the managed side, but it is still looked up and called
            // through JNI the same way as the public members.
            if (id_render == IntPtr.Zero)
                id_render = JNIEnv.GetMethodID (class_ref, "render", "()Ljava/lang/String;");
            // The returned Java string is converted and its local reference is released by
            // GetString.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_render), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_render), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for toPDFString.
        /// </summary>
        static Delegate cb_toPDFString;
#pragma warning disable 0169
        static Delegate GetToPDFStringHandler ()
        {
            if (cb_toPDFString == null)
                cb_toPDFString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToPDFString);
            return cb_toPDFString;
        }

        /// <summary>
        /// Returns the managed ToPDFString result to Java as a new string reference owned by the
        /// caller.
        /// </summary>
        static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
        {
            IndirectObject __this = global::Java.Lang.Object.GetObject<IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ToPDFString ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for toPDFString, resolved against IndirectObject's Java class.
        /// </summary>
        static IntPtr id_toPDFString;
        // Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='IndirectObject']/method[@name='toPDFString' and count(parameter)=0]"
        [Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
        public override unsafe string ToPDFString ()
        {
            // Resolved once; later calls from any instance reuse the ID.
            if (id_toPDFString == IntPtr.Zero)
                id_toPDFString = JNIEnv.GetMethodID (class_ref, "toPDFString", "()Ljava/lang/String;");
            // Exact IndirectObject instances call virtually. Subclass instances call the
            // IndirectObject Java implementation non-virtually, so an override that calls
            // base.ToPDFString does not loop back into itself.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toPDFString), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_toPDFString), JniHandleOwnership.TransferLocalRef);
        }
    }
}
