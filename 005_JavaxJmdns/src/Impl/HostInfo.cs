/*
 * Exposes the Java class javax/jmdns/impl/HostInfo to .NET code by forwarding its members through
 * JNI. Each instance method has three parts: a static method ID looked up on first use, a public
 * virtual wrapper that calls into Java, and a private static n_ callback with a handler getter
 * through which Java can reach a managed override. A wrapper calls Java virtually when the
 * instance is exactly HostInfo, and calls the Java class's own implementation nonvirtually when
 * the instance is a managed subclass. Two protected properties read and write Java instance fields
 * directly. Instances come from the static NewHostInfo factory or from the handle constructor,
 * which wraps an existing Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using F = Android.Runtime.JNINativeWrapper;
using Javax.Jmdns.Impl.Constants;

namespace Javax.Jmdns.Impl
{
    [global::Android.Runtime.Register("javax/jmdns/impl/HostInfo", DoNotGenerateAcw=true)]
    public partial class HostInfo : global::Java.Lang.Object, IDNSStatefulObject
    {
        #region Native Fields
        #pragma warning disable 0414
        /// <summary>
        /// JNI field ID for the Java field _address; it stays zero until the Address getter or
        /// setter first looks it up, and both accessors then share it.
        /// </summary>
        private static IntPtr _address_jfieldId;
        /// <summary>
        /// JNI field ID for the Java field _interfaze, looked up lazily by whichever Interfaze
        /// accessor runs first and then reused by both.
        /// </summary>
        private static IntPtr _interfaze_jfieldId;
        #pragma warning restore 0414
        #endregion

        #region Fields
        /// <summary>
        /// Global class reference that JNIEnv.FindClass fills in through the ref argument on the
        /// first read of class_ref; later reads return it without searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        #endregion

        #region Properties
        /// <summary>
        /// Every method and field ID lookup in this class goes through this reference, and so do
        /// the nonvirtual calls, so the first member used triggers the class lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("javax/jmdns/impl/HostInfo", ref java_class_handle);
            }
        }

        /// <summary>
        /// Class that nonvirtual calls target, so a managed subclass that reaches a wrapper still
        /// runs HostInfo's Java implementation rather than its own override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every wrapper; an exact match means no managed override can
        /// exist, so a plain virtual JNI call is enough.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (HostInfo); }
        }
        #endregion

        #region Protected Member properties
        /// <summary>
        /// Reads and writes the Java field itself through JNI, bypassing any Java getter or setter,
        /// so no logic on the Java side runs on access.
        /// </summary>
        [Register("_address")]
        protected Java.Net.InetAddress Address
        {
            // The field ID is resolved before the first read; GetObjectField then returns a local
            // reference that TransferLocalRef hands to the wrapper, which releases it so repeated
            // reads do not build up local references.
            get {
                if (_address_jfieldId == IntPtr.Zero)
                    _address_jfieldId = JNIEnv.GetFieldID(class_ref, "_address", "Ljava/net/InetAddress;");
                var __ret = JNIEnv.GetObjectField(Handle, _address_jfieldId);
                return Java.Lang.Object.GetObject<Java.Net.InetAddress>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Assigning stores a reference to the value's Java object in the Java field; the
            // managed wrapper passed in is not kept by this class.
            set {
                if (_address_jfieldId == IntPtr.Zero)
                    _address_jfieldId = JNIEnv.GetFieldID(class_ref, "_address", "Ljava/net/InetAddress;");
                // ToLocalJniHandle makes a temporary local reference for the call. The line below
                // deletes it once SetField returns, because the Java field then holds the object
                // and the temporary is no longer needed.
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField(Handle, _address_jfieldId, __value);
                JNIEnv.DeleteLocalRef(__value);
            }
        }

        /// <summary>
        /// Same direct field access as Address, applied to the _interfaze field of type
        /// java.net.NetworkInterface. The public Interface property gets its value through the Java
        /// getInterface method instead.
        /// </summary>
        [Register("_interfaze")]
        protected Java.Net.NetworkInterface Interfaze
        {
            // Each read makes a new JNI call and wraps the returned local reference; nothing is
            // cached on the managed side.
            get {
                if (_interfaze_jfieldId == IntPtr.Zero)
                    _interfaze_jfieldId = JNIEnv.GetFieldID(class_ref, "_interfaze", "Ljava/net/NetworkInterface;");
                var __ret = JNIEnv.GetObjectField(Handle, _interfaze_jfieldId);
                return Java.Lang.Object.GetObject<Java.Net.NetworkInterface>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            // The same temporary local reference pattern as the Address setter: create, store into
            // the field, delete.
            set {
                if (_interfaze_jfieldId == IntPtr.Zero)
                    _interfaze_jfieldId = JNIEnv.GetFieldID(class_ref, "_interfaze", "Ljava/net/NetworkInterface;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField(Handle, _interfaze_jfieldId, __value);
                JNIEnv.DeleteLocalRef(__value);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether the wrapper
        /// takes over the caller's reference or makes its own. No public constructor is declared,
        /// so managed code gets new instances through NewHostInfo.
        /// </summary>
        protected HostInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {}
        #endregion
        #region Member methods

        /// <summary>
        /// Delegate built once by GetGetDnsHandler and held in a static field so it stays alive for
        /// as long as native code may call it.
        /// </summary>
        static Delegate cb_getDns;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Dns getter; the runtime calls it when it binds
        /// the Java getDns method of a managed subclass's Java peer to managed code.
        /// </summary>
        static Delegate GetGetDnsHandler ()
        {
            if (cb_getDns == null)
                cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
            return cb_getDns;
        }

        /// <summary>
        /// Entry point when Java calls getDns on the peer of a managed subclass. native__this is
        /// owned by the JNI frame, hence DoNotTransfer, and the result goes back to Java as a fresh
        /// local reference.
        /// </summary>
        private static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Dns);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getDns, resolved against class_ref the first time the Dns getter runs.
        /// </summary>
        static IntPtr id_getDns;
        public virtual unsafe global::Javax.Jmdns.Impl.JmDNSImpl Dns
        {
            [Register("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
            get
            {
                if (id_getDns == IntPtr.Zero)
                    id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
                try {
                    // The else branch calls nonvirtually because a virtual call on a managed
                    // subclass would be routed back through n_GetDns to the managed override,
                    // which could call base again and loop.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getInetAddress callback, created on the first request from
        /// GetGetInetAddressHandler.
        /// </summary>
        static Delegate cb_getInetAddress;
#pragma warning disable 0169
        static Delegate GetGetInetAddressHandler ()
        {
            if (cb_getInetAddress == null)
                cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
            return cb_getInetAddress;
        }

        /// <summary>
        /// Java-to-managed path for getInetAddress: the managed InetAddress value, which may be
        /// overridden, is converted back into a local reference for Java.
        /// </summary>
        private static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InetAddress);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getInetAddress, resolved on the first read of InetAddress.
        /// </summary>
        static IntPtr id_getInetAddress;
        public virtual unsafe Java.Net.InetAddress InetAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getInetAddress' and count(parameter)=0]"
            [Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
            get {
                if (id_getInetAddress == IntPtr.Zero)
                    id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
                try {

                    // Virtual or nonvirtual dispatch is chosen the same way as in Dns; the
                    // returned local reference is owned and released by the InetAddress wrapper.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getInterface callback.
        /// </summary>
        static Delegate cb_getInterface;
#pragma warning disable 0169
        static Delegate GetGetInterfaceHandler ()
        {
            if (cb_getInterface == null)
                cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
            return cb_getInterface;
        }

        /// <summary>
        /// Java-to-managed path for getInterface; it reads the managed Interface property, which
        /// differs from the protected Interfaze property that reads the Java field directly.
        /// </summary>
        private static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Interface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getInterface, resolved on the first read of Interface.
        /// </summary>
        static IntPtr id_getInterface;
        public virtual unsafe Java.Net.NetworkInterface Interface {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getInterface' and count(parameter)=0]"
            [Register ("getInterface", "()Ljava/net/NetworkInterface;", "GetGetInterfaceHandler")]
            get {
                if (id_getInterface == IntPtr.Zero)
                    id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/NetworkInterface;");
                try {

                    // Each read calls Java and wraps the returned java.net.NetworkInterface; the
                    // value is not cached on the managed side.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (JNIEnv.CallObjectMethod  (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInterface), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isAnnounced callback; its signature returns bool directly
        /// because a Java boolean crosses JNI without any object reference.
        /// </summary>
        static Delegate cb_isAnnounced;
#pragma warning disable 0169
        static Delegate GetIsAnnouncedHandler ()
        {
            if (cb_isAnnounced == null)
                cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
            return cb_isAnnounced;
        }

        /// <summary>
        /// Called from Java on a managed subclass's peer and returns that subclass's IsAnnounced
        /// value.
        /// </summary>
        private static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnounced;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isAnnounced with signature ()Z, meaning no arguments and a Java boolean
        /// result.
        /// </summary>
        static IntPtr id_isAnnounced;
        public virtual unsafe bool IsAnnounced {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isAnnounced' and count(parameter)=0]"
            [Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
            get {
                if (id_isAnnounced == IntPtr.Zero)
                    id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
                try {

                    // Boolean results need no reference cleanup, so each branch returns the value
                    // from the JNI call directly.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isAnnounced);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAnnounced);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isAnnouncing callback, made on the first request from
        /// GetIsAnnouncingHandler.
        /// </summary>
        static Delegate cb_isAnnouncing;
#pragma warning disable 0169
        static Delegate GetIsAnnouncingHandler ()
        {
            if (cb_isAnnouncing == null)
                cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
            return cb_isAnnouncing;
        }

        /// <summary>
        /// Java-to-managed path for isAnnouncing; only the this pointer has to be turned into a
        /// managed object.
        /// </summary>
        private static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnouncing;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isAnnouncing, resolved on the first read.
        /// </summary>
        static IntPtr id_isAnnouncing;
        public virtual unsafe bool IsAnnouncing {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isAnnouncing' and count(parameter)=0]"
            [Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
            get {
                if (id_isAnnouncing == IntPtr.Zero)
                    id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
                try {

                    // Same dispatch rule as the other wrappers: virtual for an exact HostInfo,
                    // nonvirtual on ThresholdClass for a subclass.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isAnnouncing);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAnnouncing);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isCanceled callback.
        /// </summary>
        static Delegate cb_isCanceled;
#pragma warning disable 0169
        static Delegate GetIsCanceledHandler ()
        {
            if (cb_isCanceled == null)
                cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
            return cb_isCanceled;
        }

        /// <summary>
        /// Called when Java asks a managed subclass's peer whether it is canceled; the managed
        /// property's value goes back as a Java boolean.
        /// </summary>
        private static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isCanceled, resolved on the first read of IsCanceled.
        /// </summary>
        static IntPtr id_isCanceled;
        public virtual unsafe bool IsCanceled {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isCanceled' and count(parameter)=0]"
            [Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
            get {
                if (id_isCanceled == IntPtr.Zero)
                    id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
                try {

                    // Each read queries the Java object, so the value reflects its current state
                    // rather than a managed copy.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isCanceled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceled);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isCanceling callback.
        /// </summary>
        static Delegate cb_isCanceling;
#pragma warning disable 0169
        static Delegate GetIsCancelingHandler ()
        {
            if (cb_isCanceling == null)
                cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
            return cb_isCanceling;
        }

        /// <summary>
        /// Java-to-managed path for isCanceling on a managed subclass's peer.
        /// </summary>
        private static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceling;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isCanceling, resolved on the first read.
        /// </summary>
        static IntPtr id_isCanceling;
        public virtual unsafe bool IsCanceling {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isCanceling' and count(parameter)=0]"
            [Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
            get {
                if (id_isCanceling == IntPtr.Zero)
                    id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
                try {

                    // Virtual call when the instance is exactly HostInfo, nonvirtual call
                    // otherwise.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isCanceling);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceling);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isClosed callback.
        /// </summary>
        static Delegate cb_isClosed;
#pragma warning disable 0169
        static Delegate GetIsClosedHandler ()
        {
            if (cb_isClosed == null)
                cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
            return cb_isClosed;
        }

        /// <summary>
        /// Java-to-managed path for isClosed on a managed subclass's peer.
        /// </summary>
        private static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosed;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isClosed, resolved on the first read of IsClosed.
        /// </summary>
        static IntPtr id_isClosed;
        public virtual unsafe bool IsClosed {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isClosed' and count(parameter)=0]"
            [Register ("isClosed", "()Z", "GetIsClosedHandler")]
            get {
                if (id_isClosed == IntPtr.Zero)
                    id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
                try {

                    // The Java boolean is returned unchanged; no conversion or caching happens on
                    // the managed side.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isClosed);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isClosing callback.
        /// </summary>
        static Delegate cb_isClosing;
#pragma warning disable 0169
        static Delegate GetIsClosingHandler ()
        {
            if (cb_isClosing == null)
                cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
            return cb_isClosing;
        }

        /// <summary>
        /// Java-to-managed path for isClosing on a managed subclass's peer.
        /// </summary>
        private static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosing;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isClosing, resolved on the first read.
        /// </summary>
        static IntPtr id_isClosing;
        public virtual unsafe bool IsClosing {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isClosing' and count(parameter)=0]"
            [Register ("isClosing", "()Z", "GetIsClosingHandler")]
            get {
                if (id_isClosing == IntPtr.Zero)
                    id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
                try {
                    // Dispatch follows the same ThresholdType comparison as every other instance
                    // wrapper in this class.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isClosing);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isClosing);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isProbing callback.
        /// </summary>
        static Delegate cb_isProbing;
#pragma warning disable 0169
        static Delegate GetIsProbingHandler ()
        {
            if (cb_isProbing == null)
                cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
            return cb_isProbing;
        }

        /// <summary>
        /// Java-to-managed path for isProbing on a managed subclass's peer.
        /// </summary>
        private static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsProbing;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isProbing, resolved on the first read of IsProbing.
        /// </summary>
        static IntPtr id_isProbing;
        public virtual unsafe bool IsProbing {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isProbing' and count(parameter)=0]"
            [Register ("isProbing", "()Z", "GetIsProbingHandler")]
            get {
                if (id_isProbing == IntPtr.Zero)
                    id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
                try {

                    // Each read asks the Java object for its current probing status.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isProbing);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isProbing);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getName callback, which returns an object reference because the
        /// result is a Java string.
        /// </summary>
        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// The managed string is turned into a new java.lang.String local reference by NewString
        /// before it is returned to Java.
        /// </summary>
        private static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getName with signature ()Ljava/lang/String;, resolved on the first read of
        /// Name.
        /// </summary>
        static IntPtr id_getName;
        public virtual unsafe string Name {
            // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getName' and count(parameter)=0]"
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                try {
                    // GetString copies the Java string into a .NET string and, because of
                    // TransferLocalRef, releases the local reference, so no Java object is kept
                    // after the read.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the advanceState callback, typed to take one object reference (the
        /// task) and return bool.
        /// </summary>
        static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// The task argument arrives as a reference that Java owns, so it is wrapped with
        /// DoNotTransfer and this callback never releases it.
        /// </summary>
        private static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AdvanceState (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for advanceState, whose signature takes a javax.jmdns.impl.tasks.DNSTask and
        /// returns a Java boolean.
        /// </summary>
        static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        [Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
        public virtual unsafe bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
            try {
                // Argument block for the single JNI parameter, allocated on the stack so the call
                // itself does not allocate on the heap.
                JValue* __args = stackalloc JValue [1];
                // JValue stores the Java handle of p0; the managed wrapper itself is not passed to
                // Java.
                __args [0] = new JValue (p0);
                bool __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod  (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
                // Keeps p0's wrapper reachable until the Java call has returned, so the handle
                // stored in __args stays valid while Java uses it.
                GC.KeepAlive (p0);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the answers callback; ZI in the name stands for the Java signature's
        /// boolean and int parameters.
        /// </summary>
        static Delegate cb_answers_ZI;
#pragma warning disable 0169
        static Delegate GetAnswers_ZIHandler ()
        {
            if (cb_answers_ZI == null)
                cb_answers_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_Answers_ZI);
            return cb_answers_ZI;
        }

        /// <summary>
        /// Primitive arguments arrive as plain bool and int; the managed result collection is
        /// turned into a Java collection by JavaCollection.ToLocalJniHandle.
        /// </summary>
        private static IntPtr n_Answers_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> __ret = __this.Answers (p0, p1);
            return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for answers with signature (ZI)Ljava/util/Collection;, resolved on the first
        /// call.
        /// </summary>
        static IntPtr id_answers_ZI;
        [Register ("answers", "(ZI)Ljava/util/Collection;", "GetAnswers_ZIHandler")]
        public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Answers (bool p0, int p1)
        {
            if (id_answers_ZI == IntPtr.Zero)
                id_answers_ZI = JNIEnv.GetMethodID (class_ref, "answers", "(ZI)Ljava/util/Collection;");
            try {
                // Two stack-allocated JValue slots, filled in the Java parameter order: the
                // boolean first, then the int.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // FromJniHandle wraps the returned java.util.Collection as an ICollection of
                // DNSRecord and takes ownership of the local reference.
                if (GetType () == ThresholdType)
                    return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_answers_ZI, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_answers_ZI, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for associateWithTask, an Action because the Java method returns void.
        /// </summary>
        static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Both arguments are wrapped without taking ownership, since the references belong to the
        /// calling Java frame.
        /// </summary>
        private static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateWithTask (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for associateWithTask, taking a DNSTask and a DNSState and returning void.
        /// </summary>
        static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        [Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
        public virtual unsafe void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
            try {
                // The task goes into slot 0 and the state into slot 1, matching the order in the
                // JNI signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
            } finally {
                // Placed in finally, so both wrappers stay reachable until the Java call has
                // finished, even if it throws.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for the cancelState callback.
        /// </summary>
        static Delegate cb_cancelState;
#pragma warning disable 0169
        static Delegate GetCancelStateHandler ()
        {
            if (cb_cancelState == null)
                cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
            return cb_cancelState;
        }

        /// <summary>
        /// Java-to-managed path for cancelState; the managed method's bool result is returned to
        /// Java as is.
        /// </summary>
        private static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CancelState ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for cancelState with signature ()Z, resolved on the first call.
        /// </summary>
        static IntPtr id_cancelState;
        [Register ("cancelState", "()Z", "GetCancelStateHandler")]
        public virtual unsafe bool CancelState ()
        {
            if (id_cancelState == IntPtr.Zero)
                id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
            try {
                // Uses the same virtual or nonvirtual choice as the other instance wrappers.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_cancelState);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_cancelState);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the closeState callback.
        /// </summary>
        static Delegate cb_closeState;
#pragma warning disable 0169
        static Delegate GetCloseStateHandler ()
        {
            if (cb_closeState == null)
                cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
            return cb_closeState;
        }

        /// <summary>
        /// Java-to-managed path for closeState on a managed subclass's peer.
        /// </summary>
        private static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CloseState ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for closeState, resolved on the first call.
        /// </summary>
        static IntPtr id_closeState;
        [Register ("closeState", "()Z", "GetCloseStateHandler")]
        public virtual unsafe bool CloseState ()
        {
            if (id_closeState == IntPtr.Zero)
                id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
            try {
                // Returns the Java boolean from closeState without any further processing.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_closeState);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_closeState);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the conflictWithRecord callback; the parameter type is the nested
        /// Java class DNSRecord$Address.
        /// </summary>
        static Delegate cb_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_;
#pragma warning disable 0169
        static Delegate GetConflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_Handler ()
        {
            if (cb_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_ == null)
                cb_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ConflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_);
            return cb_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_;
        }

        /// <summary>
        /// The Java DNSRecord$Address argument is exposed to managed code as DNSRecord.Address.
        /// </summary>
        private static bool n_ConflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.DNSRecord.Address p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Address> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ConflictWithRecord (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for conflictWithRecord; the $ in the JNI signature separates the outer class
        /// name from the nested class name.
        /// </summary>
        static IntPtr id_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_;
        [Register ("conflictWithRecord", "(Ljavax/jmdns/impl/DNSRecord$Address;)Z", "GetConflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_Handler")]
        public virtual unsafe bool ConflictWithRecord (global::Javax.Jmdns.Impl.DNSRecord.Address p0)
        {
            if (id_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_ == IntPtr.Zero)
                id_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_ = JNIEnv.GetMethodID (class_ref, "conflictWithRecord", "(Ljavax/jmdns/impl/DNSRecord$Address;)Z");
            try {
                // A single stack slot holds the handle of the address record.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod  (Handle, id_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_conflictWithRecord_Ljavax_jmdns_impl_DNSRecord_Address_, __args);
                // Keeps the record's wrapper alive across the JNI call, as in AdvanceState.
                GC.KeepAlive (p0);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for isAssociatedWithTask, taking two object references and returning
        /// bool.
        /// </summary>
        static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Both the task and the state are wrapped with DoNotTransfer before the managed method is
        /// called.
        /// </summary>
        private static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsAssociatedWithTask (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isAssociatedWithTask, taking a DNSTask and a DNSState and returning a Java
        /// boolean.
        /// </summary>
        static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        [Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
        public virtual unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
            try {
                // Two slots in the same order as the signature: the task, then the state.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                bool __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod  (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
                // Both wrappers are kept alive until the call has returned; the result is stored
                // first so the keep-alive calls run after the JNI call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Static method ID for newHostInfo, looked up with GetStaticMethodID because the Java
        /// method is static.
        /// </summary>
        static IntPtr id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_;
        /// <summary>
        /// The handler name is empty because a static method cannot be overridden, so no
        /// Java-to-managed callback is registered.
        /// </summary>
        [Register ("newHostInfo", "(Ljava/net/InetAddress;Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)Ljavax/jmdns/impl/HostInfo;", "")]
        public static unsafe global::Javax.Jmdns.Impl.HostInfo NewHostInfo (global::Java.Net.InetAddress p0, global::Javax.Jmdns.Impl.JmDNSImpl p1, string p2)
        {
            if (id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ == IntPtr.Zero)
                id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newHostInfo", "(Ljava/net/InetAddress;Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)Ljavax/jmdns/impl/HostInfo;");
            // Turns the .NET string into a Java string local reference, which is deleted once the
            // static call has returned.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                // Static methods do not dispatch virtually, so the call goes straight to class_ref
                // with no ThresholdType check. The returned HostInfo local reference is owned by
                // the new wrapper.
                var __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p2);
                return __ret;
            } finally {
                // Keeps the address and the JmDNSImpl wrappers alive until the factory call has
                // finished.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for the recoverState callback.
        /// </summary>
        static Delegate cb_recoverState;
#pragma warning disable 0169
        static Delegate GetRecoverStateHandler ()
        {
            if (cb_recoverState == null)
                cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
            return cb_recoverState;
        }

        /// <summary>
        /// Java-to-managed path for recoverState on a managed subclass's peer.
        /// </summary>
        private static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RecoverState ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for recoverState, resolved on the first call.
        /// </summary>
        static IntPtr id_recoverState;
        [Register ("recoverState", "()Z", "GetRecoverStateHandler")]
        public virtual unsafe bool RecoverState ()
        {
            if (id_recoverState == IntPtr.Zero)
                id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
            try {
                // Dispatch follows the shared ThresholdType rule.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_recoverState);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_recoverState);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for removeAssociationWithTask, an Action with one object argument
        /// because the Java method returns void.
        /// </summary>
        static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// The task reference is wrapped without ownership and handed to the managed override.
        /// </summary>
        private static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAssociationWithTask (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for removeAssociationWithTask, taking a DNSTask and returning void.
        /// </summary>
        static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
        [Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
        public virtual unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
            try {
                // One stack slot holds the task's handle.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
            } finally {
                // Placed in finally, so the task wrapper stays alive through the void call even if
                // Java throws.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the revertState callback.
        /// </summary>
        static Delegate cb_revertState;
#pragma warning disable 0169
        static Delegate GetRevertStateHandler ()
        {
            if (cb_revertState == null)
                cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
            return cb_revertState;
        }

        /// <summary>
        /// Java-to-managed path for revertState on a managed subclass's peer.
        /// </summary>
        private static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RevertState ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for revertState, resolved on the first call.
        /// </summary>
        static IntPtr id_revertState;
        [Register ("revertState", "()Z", "GetRevertStateHandler")]
        public virtual unsafe bool RevertState ()
        {
            if (id_revertState == IntPtr.Zero)
                id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
            try {
                // Returns the Java method's boolean result directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_revertState);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_revertState);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for waitForAnnounced; J in the name is the JNI code for a Java long
        /// parameter.
        /// </summary>
        static Delegate cb_waitForAnnounced_J;
#pragma warning disable 0169
        static Delegate GetWaitForAnnounced_JHandler ()
        {
            if (cb_waitForAnnounced_J == null)
                cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
            return cb_waitForAnnounced_J;
        }

        /// <summary>
        /// The long argument arrives as a .NET long and is passed unchanged to the managed
        /// override.
        /// </summary>
        private static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForAnnounced (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for waitForAnnounced with signature (J)Z, resolved on the first call.
        /// </summary>
        static IntPtr id_waitForAnnounced_J;
        [Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
        public virtual unsafe bool WaitForAnnounced (long p0)
        {
            if (id_waitForAnnounced_J == IntPtr.Zero)
                id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
            try {
                // The 64-bit value is packed into one JValue, and the JNI call runs on the calling
                // thread until Java returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_waitForAnnounced_J, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_waitForAnnounced_J, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the waitForCanceled callback, with the same long-to-boolean shape as
        /// waitForAnnounced.
        /// </summary>
        static Delegate cb_waitForCanceled_J;
#pragma warning disable 0169
        static Delegate GetWaitForCanceled_JHandler ()
        {
            if (cb_waitForCanceled_J == null)
                cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
            return cb_waitForCanceled_J;
        }

        /// <summary>
        /// Java-to-managed path for waitForCanceled on a managed subclass's peer.
        /// </summary>
        private static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForCanceled (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for waitForCanceled, resolved on the first call.
        /// </summary>
        static IntPtr id_waitForCanceled_J;
        [Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
        public virtual unsafe bool WaitForCanceled (long p0)
        {
            if (id_waitForCanceled_J == IntPtr.Zero)
                id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
            try {
                // One slot holds the long argument; no object reference is passed, so this wrapper
                // has no GC.KeepAlive.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_waitForCanceled_J, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_waitForCanceled_J, __args);
            } finally {
            }
        }
        #endregion
    }
}
