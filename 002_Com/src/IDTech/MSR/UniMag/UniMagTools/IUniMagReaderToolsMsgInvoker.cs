/*
 * Connects managed code to a Java object of the uniMagReaderToolsMsg type in both directions.
 * Outgoing calls, the public OnReceive methods, find a Java method ID on first use, cache it on
 * the instance, and invoke it through JNI on Handle. Incoming calls arrive at the static n_
 * methods, which find the managed object for the Java handle and pass the call on. The constructor
 * checks the handle against a class found once per type. It also holds a global reference to the
 * object's runtime class until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace IDTech.MSR.UniMag.UniMagTools
{
    [Register ("IDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg", DoNotGenerateAcw = true)]
    internal class IUniMagReaderToolsMsgInvoker : global::Java.Lang.Object, IUniMagReaderToolsMsg
    {
        /// <summary>
        /// Found once, when the type is initialized, and only read by Validate to check incoming
        /// handles.
        /// </summary>
        static readonly IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("IDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg");

        /// <summary>
        /// This is a global reference to the wrapped object's runtime class, and every method ID is
        /// resolved against it. It is zero after Dispose, so a call that needs a new method ID
        /// after disposal has no class to search.
        /// </summary>
        IntPtr class_ref;

        public static global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (handle, transfer);
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
        /// is rejected before the base object takes it. The message names the actual Java class of
        /// the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException(string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "IDTech.MSR.uniMag.UniMagTools.uniMagReaderToolsMsg"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // A second Dispose finds zero here and skips the delete, so the global reference is
            // freed only once.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IUniMagReaderToolsMsgInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference lasts only for the current JNI frame. It is promoted to a
            // global reference for the lifetime of the wrapper, and the local one is deleted at
            // once so it does not take up a local-reference slot.
            IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass { get { return this.class_ref; } }

        protected override global::System.Type ThresholdType { get { return typeof (IUniMagReaderToolsMsgInvoker); } }

        /// <summary>
        /// The delegate is built on the first request and reused after that, and all instances
        /// share it.
        /// </summary>
        static Delegate cb_onReceiveMsgChallengeResult_IarrayB;

#pragma warning disable 0169
        static Delegate GetOnReceiveMsgChallengeResult_IarrayBHandler ()
        {
            if (cb_onReceiveMsgChallengeResult_IarrayB == null)
                cb_onReceiveMsgChallengeResult_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveMsgChallengeResult_IarrayB);
            return cb_onReceiveMsgChallengeResult_IarrayB;
        }

        /// <summary>
        /// Takes the managed object for native__this without taking ownership of the handle. It
        /// copies the Java array into a managed array, forwards the call, and then writes the
        /// managed array back into the Java array, so edits made by the handler reach the Java
        /// caller. If p1 is null, the write-back is skipped.
        /// </summary>
        static void n_OnReceiveMsgChallengeResult_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnReceiveMsgChallengeResult (p0, p1);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance and resolved on the first call with the signature (I[B)V, which
        /// means an int and a byte array, returning void.
        /// </summary>
        IntPtr id_onReceiveMsgChallengeResult_IarrayB;
        public void OnReceiveMsgChallengeResult (int p0, byte[] p1)
        {
            if (id_onReceiveMsgChallengeResult_IarrayB == IntPtr.Zero)
                id_onReceiveMsgChallengeResult_IarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgChallengeResult", "(I[B)V");
            // The Java array is filled from p1. After the call, its contents are copied back into
            // p1 so that Java-side changes reach the caller, and the local reference is deleted.
            // If p1 is null, neither the copy nor the delete happens.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue[] __args = new JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgChallengeResult_IarrayB, __args);
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate cb_onReceiveMsgUpdateFirmwareProgress_I;

#pragma warning disable 0169
        static Delegate GetOnReceiveMsgUpdateFirmwareProgress_IHandler ()
        {
            if (cb_onReceiveMsgUpdateFirmwareProgress_I == null)
                cb_onReceiveMsgUpdateFirmwareProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveMsgUpdateFirmwareProgress_I);
            return cb_onReceiveMsgUpdateFirmwareProgress_I;
        }

        static void n_OnReceiveMsgUpdateFirmwareProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // DoNotTransfer leaves the handle owned by the Java caller. The int is passed on
            // unchanged.
            global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnReceiveMsgUpdateFirmwareProgress (p0);
        }
#pragma warning restore 0169

        IntPtr id_onReceiveMsgUpdateFirmwareProgress_I;
        public void OnReceiveMsgUpdateFirmwareProgress (int p0)
        {
            // The same lazy lookup is used, with the signature (I)V, which means one int and no
            // return value.
            if (id_onReceiveMsgUpdateFirmwareProgress_I == IntPtr.Zero)
                id_onReceiveMsgUpdateFirmwareProgress_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgUpdateFirmwareProgress", "(I)V");
            JValue[] __args = new JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgUpdateFirmwareProgress_I, __args);
        }

        static Delegate cb_onReceiveMsgUpdateFirmwareResult_I;

#pragma warning disable 0169
        static Delegate GetOnReceiveMsgUpdateFirmwareResult_IHandler ()
        {
            if (cb_onReceiveMsgUpdateFirmwareResult_I == null)
                cb_onReceiveMsgUpdateFirmwareResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveMsgUpdateFirmwareResult_I);
            return cb_onReceiveMsgUpdateFirmwareResult_I;
        }

        static void n_OnReceiveMsgUpdateFirmwareResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // This works like the progress callback: no ownership is taken, and the int is
            // forwarded as it is.
            global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsg> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnReceiveMsgUpdateFirmwareResult (p0);
        }
#pragma warning restore 0169

        IntPtr id_onReceiveMsgUpdateFirmwareResult_I;
        public void OnReceiveMsgUpdateFirmwareResult (int p0)
        {
            // Resolved on the first call against class_ref. A later call on the same instance
            // reuses the cached ID.
            if (id_onReceiveMsgUpdateFirmwareResult_I == IntPtr.Zero)
                id_onReceiveMsgUpdateFirmwareResult_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgUpdateFirmwareResult", "(I)V");
            JValue[] __args = new JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onReceiveMsgUpdateFirmwareResult_I, __args);
        }
    }
}
