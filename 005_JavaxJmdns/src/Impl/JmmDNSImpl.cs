/*
 * Lets managed code call the Java class javax/jmdns/impl/JmmDNSImpl and its nested NetworkChecker
 * through JNI, and lets Java reach managed overrides of the same methods. Each Java method gets
 * four pieces: a cached method ID; a public virtual wrapper that packs the arguments into a JValue
 * array and calls into Java; a static n_ callback that Java invokes when a managed subclass
 * overrides the method; and a lazy getter that hands that callback to the runtime under the name
 * given in the Register attribute. Strings and arrays sent into Java become local references that
 * the wrapper deletes after the call. Returned arrays and maps are wrapped with TransferLocalRef,
 * so the runtime takes over their release. Every method wrapper picks a virtual or nonvirtual JNI
 * call depending on whether the runtime type is exactly the bound class. The class handle, method
 * IDs and delegates are static and are filled in on first use, then shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Javax.Jmdns;

namespace Javax.Jmdns.Impl
{
    /// <summary>
    /// Register maps this type to the Java class name, which the runtime uses for JNI lookups and
    /// for activating managed peers. DoNotGenerateAcw set to true means no Java callable wrapper is
    /// produced for this type itself, because the Java class already exists in the library.
    /// </summary>
    [Register("javax/jmdns/impl/JmmDNSImpl", DoNotGenerateAcw = true)]
    public class JmmDNSImpl : Java.Lang.Object, INetworkTopologyListener, Java.Util.IEventListener, ServiceInfoImpl.IDelegate
    {
        /// <summary>
        /// Global reference to the Java class. JNIEnv.FindClass fills it on the first read of
        /// class_ref and reuses it afterwards. It is internal, so other code in the same assembly
        /// can read the same cached handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the no-argument Java constructor. It stays at IntPtr.Zero until the first
        /// direct construction of this exact type looks it up.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// Each cb_ field caches the delegate that Java calls for one overridden method, and the
        /// matching id_ field caches that method's JNI ID. The suffix repeats the JNI signature:
        /// Ljava_lang_String_ is a String argument, Z a boolean, J a long and arrayB a byte array.
        /// This is what keeps overloads such as the four getServiceInfos variants apart.
        /// </summary>
        private static Delegate cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        private static IntPtr id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        private static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        private static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        private static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        private static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        private static Delegate cb_close;
        private static IntPtr id_close;
        private static Delegate cb_getHostNames;
        private static IntPtr id_getHostNames;
        private static Delegate cb_getInterfaces;
        private static IntPtr id_getInterfaces;
        private static Delegate cb_getNames;
        private static IntPtr id_getNames;
        private static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
        private static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
        private static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
        private static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
        private static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
        private static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
        private static Delegate cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        private static IntPtr id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        private static Delegate cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        private static IntPtr id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        private static Delegate cb_list_Ljava_lang_String_;
        private static IntPtr id_list_Ljava_lang_String_;
        private static Delegate cb_list_Ljava_lang_String_J;
        private static IntPtr id_list_Ljava_lang_String_J;
        private static Delegate cb_listBySubtype_Ljava_lang_String_;
        private static IntPtr id_listBySubtype_Ljava_lang_String_;
        private static Delegate cb_listBySubtype_Ljava_lang_String_J;
        private static IntPtr id_listBySubtype_Ljava_lang_String_J;
        private static Delegate cb_networkListeners;
        private static IntPtr id_networkListeners;
        private static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
        private static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
        private static Delegate cb_registerServiceType_Ljava_lang_String_;
        private static IntPtr id_registerServiceType_Ljava_lang_String_;
        private static Delegate cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        private static IntPtr id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        private static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        private static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        private static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        private static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        private static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
        private static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
        private static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
        private static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
        private static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
        private static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
        private static Delegate cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
        private static IntPtr id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
        private static Delegate cb_unregisterAllServices;
        private static IntPtr id_unregisterAllServices;
        private static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
        private static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;

        /// <summary>
        /// Resolves the Java class through FindClass, which stores the result in java_class_handle
        /// on the first call. Every method ID lookup in this type goes through this property, so it
        /// must resolve before any wrapper runs.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("javax/jmdns/impl/JmmDNSImpl", ref java_class_handle); }
        }

        /// <summary>
        /// The class used for nonvirtual calls when the instance is a managed subclass. With it,
        /// the JNI call lands on JmmDNSImpl's own Java body rather than on an override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every method wrapper. Equality means the object is a plain
        /// JmmDNSImpl, and an ordinary virtual JNI call is enough.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(JmmDNSImpl); }
        }

        /// <summary>
        /// Wraps an already existing Java object. The runtime uses it when a Java reference of this
        /// class crosses into managed code, and transfer says whether the new wrapper takes over
        /// that reference or leaves it with the caller.
        /// </summary>
        protected JmmDNSImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java JmmDNSImpl and binds this managed object to it as its peer, with the
        /// base call starting from a zero handle.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public JmmDNSImpl() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java side already built the object and is now
            // activating this managed peer. Creating a second Java instance would split the pair,
            // so construction stops.
            if (Handle != IntPtr.Zero)
                return;
            // For a managed subclass, the Java object must be the subclass's own Java callable
            // wrapper class, found from GetType(), not the base Java class. Otherwise Java would
            // never route overridden methods back to managed code.
            if (GetType() != typeof(JmmDNSImpl))
            {
                // StartCreateInstance allocates the Java object and returns a local reference that
                // SetHandle takes over. FinishCreateInstance then runs the Java constructor on
                // that handle, so the two calls must stay in this order.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }
            // The constructor ID is looked up only when id_ctor is still zero, and the result is
            // reused by every later direct construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // The same allocate-then-construct sequence, here against class_ref and the cached
            // constructor ID for the exact bound type.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Returns the delegate the runtime registers as the native body of
        /// addNetworkTopologyListener for managed subclasses. It is built once by
        /// JNINativeWrapper.CreateDelegate and kept in the static field, which also keeps it
        /// reachable while Java may still call it.
        /// </summary>
        private static Delegate GetAddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler()
        {
            if (cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == null)
                cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_);
            return cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        }

        /// <summary>
        /// Java calls this when addNetworkTopologyListener is invoked on an object whose managed
        /// type overrides it. It turns the raw references back into managed objects and dispatches
        /// through the virtual method, so the override runs.
        /// </summary>
        private static void n_AddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the incoming this reference belongs to the JNI call
            // frame. GetObject finds or creates the managed peer without taking ownership of that
            // reference.
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the listener argument as INetworkTopologyListener, again leaving ownership of
            // the reference with the Java caller.
            INetworkTopologyListener listener = Java.Lang.Object.GetObject<INetworkTopologyListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.AddNetworkTopologyListener(listener);
        }

        /// <summary>
        /// Register gives the Java method name, its JNI signature and the name of the handler
        /// getter. From these the runtime links a managed override to the n_ callback.
        /// </summary>
        [Register("addNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V", "GetAddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler")]
        public virtual void AddNetworkTopologyListener(INetworkTopologyListener p0)
        {
            // The method ID is looked up on the first call only; later calls reuse the cached
            // value in the static field.
            if (id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == IntPtr.Zero)
                id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNIEnv.GetMethodID(class_ref, "addNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V");
            // A Java object argument goes in through its existing handle, so no new local
            // reference is made and none has to be deleted after the call.
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // For a plain JmmDNSImpl, a virtual call dispatches normally. For a managed subclass
            // MyDns, GetType() returns MyDns and the else branch runs instead, calling
            // JmmDNSImpl's Java body directly. That way, an override that calls
            // base.AddNetworkTopologyListener does not route straight back into itself.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, args);
            }
            else
            {
                // CallNonvirtualVoidMethod needs ThresholdClass to name which class's
                // implementation to run.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, args);
                // Keeps the managed listener wrapper alive until the nonvirtual call returns, so
                // its handle stays valid while Java uses it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Builds and caches the callback for the two-argument addServiceListener. The four IntPtr
        /// type arguments are the environment, this, the String and the listener.
        /// </summary>
        private static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler()
        {
            if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
                cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
            return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        }

        /// <summary>
        /// Java passes a String and a ServiceListener, and both are converted to managed values
        /// before the managed AddServiceListener runs.
        /// </summary>
        private static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string. DoNotTransfer leaves the
            // caller's reference untouched.
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IServiceListener listener = Java.Lang.Object.GetObject<IServiceListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            self.AddServiceListener(type, listener);
        }

        [Register("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
        public virtual void AddServiceListener(string p0, IServiceListener p1)
        {
            if (id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
                id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID(class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
            // The managed string becomes a new Java string local reference. This method created
            // it, so this method must release it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            // The listener is passed through its own handle, so only the string argument needs
            // cleanup after the call.
            args[1] = new JValue(p1);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, args);
            // Releases the string local reference once either branch has returned, so repeated
            // calls from managed code do not build up local references on the thread.
            JNIEnv.DeleteLocalRef(native_p0);
            // Unlike the single-listener wrappers, KeepAlive here runs after both branches,
            // holding the listener wrapper until the Java call is done.
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Callback getter for addServiceTypeListener, built once and cached like the others.
        /// </summary>
        private static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler()
        {
            if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
                cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
            return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        }

        /// <summary>
        /// Converts the Java ServiceTypeListener reference to its managed form and forwards it to
        /// the overridable method.
        /// </summary>
        private static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IServiceTypeListener listener = Java.Lang.Object.GetObject<IServiceTypeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.AddServiceTypeListener(listener);
        }

        /// <summary>
        /// Takes one object argument and returns nothing, so nothing is allocated on the Java side
        /// and no cleanup step follows the call.
        /// </summary>
        [Register("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
        public virtual void AddServiceTypeListener(IServiceTypeListener p0)
        {
            if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
                id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID(class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // Same virtual-or-nonvirtual choice as the other wrappers, decided by comparing
            // GetType() with ThresholdType.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, args);
                // KeepAlive runs only in the nonvirtual branch, keeping p0's wrapper reachable
                // across that call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for close. Its delegate takes only the JNI environment and the this
        /// reference, because close has no parameters.
        /// </summary>
        private static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        /// <summary>
        /// Forwards Java's close call to the managed override of Close.
        /// </summary>
        private static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Close();
        }

        /// <summary>
        /// close takes no arguments, so the JNI call passes only the handle and the method ID, with
        /// no JValue array.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler")]
        public virtual void Close()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
            // Virtual call for the exact bound type and nonvirtual for subclasses, as elsewhere in
            // this class.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_close);
        }

        /// <summary>
        /// Callback getter for getHostNames. It is a Func rather than an Action because Java
        /// expects a value back, here an array reference.
        /// </summary>
        private static Delegate GetGetHostNamesHandler()
        {
            if (cb_getHostNames == null)
                cb_getHostNames = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHostNames);
            return cb_getHostNames;
        }

        /// <summary>
        /// Runs the managed GetHostNames and converts its string array into a new Java String array
        /// for the Java caller.
        /// </summary>
        private static IntPtr n_GetHostNames(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds the Java array and returns a local reference, which becomes the
            // return value Java receives.
            return JNIEnv.NewArray(self.GetHostNames());
        }

        /// <summary>
        /// Returns the host names the Java object reports, copied into a managed string array.
        /// </summary>
        [Register("getHostNames", "()[Ljava/lang/String;", "GetGetHostNamesHandler")]
        public virtual string[] GetHostNames()
        {
            if (id_getHostNames == IntPtr.Zero)
                id_getHostNames = JNIEnv.GetMethodID(class_ref, "getHostNames", "()[Ljava/lang/String;");
            if (GetType() == ThresholdType)
                return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getHostNames), JniHandleOwnership.TransferLocalRef, typeof(string));
            return (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getHostNames), JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        /// <summary>
        /// Callback getter for getInterfaces, cached in cb_getInterfaces.
        /// </summary>
        private static Delegate GetGetInterfacesHandler()
        {
            if (cb_getInterfaces == null)
                cb_getInterfaces = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterfaces);
            return cb_getInterfaces;
        }

        /// <summary>
        /// Converts the managed InetAddress array from the override into a Java InetAddress array
        /// for the caller.
        /// </summary>
        private static IntPtr n_GetInterfaces(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<Java.Net.InetAddress>(self.GetInterfaces());
        }

        /// <summary>
        /// Returns the Java InetAddress array as managed Java.Net.InetAddress wrappers.
        /// </summary>
        [Register("getInterfaces", "()[Ljava/net/InetAddress;", "GetGetInterfacesHandler")]
        public virtual Java.Net.InetAddress[] GetInterfaces()
        {
            if (id_getInterfaces == IntPtr.Zero)
                id_getInterfaces = JNIEnv.GetMethodID(class_ref, "getInterfaces", "()[Ljava/net/InetAddress;");
            // GetArray is given the element type so that it wraps each element as InetAddress
            // rather than as a generic Java object.
            if (GetType() == ThresholdType)
                return (Java.Net.InetAddress[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getInterfaces), JniHandleOwnership.TransferLocalRef, typeof(Java.Net.InetAddress));
            return (Java.Net.InetAddress[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getInterfaces), JniHandleOwnership.TransferLocalRef, typeof(Java.Net.InetAddress));
        }

        /// <summary>
        /// Callback getter for getNames.
        /// </summary>
        private static Delegate GetGetNamesHandler()
        {
            if (cb_getNames == null)
                cb_getNames = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetNames);
            return cb_getNames;
        }

        /// <summary>
        /// Same string-array round trip as n_GetHostNames, but driven by the managed GetNames.
        /// </summary>
        private static IntPtr n_GetNames(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetNames());
        }

        /// <summary>
        /// Same shape as GetHostNames, with the getNames method ID: no arguments, and a Java String
        /// array returned as managed strings.
        /// </summary>
        [Register("getNames", "()[Ljava/lang/String;", "GetGetNamesHandler")]
        public virtual string[] GetNames()
        {
            if (id_getNames == IntPtr.Zero)
                id_getNames = JNIEnv.GetMethodID(class_ref, "getNames", "()[Ljava/lang/String;");
            if (GetType() == ThresholdType)
                return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getNames), JniHandleOwnership.TransferLocalRef, typeof(string));
            return (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getNames), JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        /// <summary>
        /// Callback getter for the two-string getServiceInfos overload. Its five type arguments are
        /// the environment, this, two strings and the returned array.
        /// </summary>
        private static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_);
            return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments are copied to managed strings before the managed overload runs,
        /// and the resulting ServiceInfo array is turned back into a Java array.
        /// </summary>
        private static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.GetServiceInfos(type, name));
        }

        /// <summary>
        /// Each string becomes a Java local reference. The call result is captured first so that
        /// both references can be deleted before returning.
        /// </summary>
        [Register("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual ServiceInfo[] GetServiceInfos(string p0, string p1)
        {
            if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            ServiceInfo[] result;
            // The result goes into a local instead of being returned at once, because the two
            // string references still have to be released after the call.
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // Both string references are deleted here. The returned array reference was already
            // handed to GetArray with TransferLocalRef, so it needs no delete.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            return result;
        }

        /// <summary>
        /// Callback getter for the overload with a trailing boolean, the Z in its signature.
        /// </summary>
        private static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The bool arrives as a plain value, so only the two strings need converting before the
        /// call.
        /// </summary>
        private static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.GetServiceInfos(type, name, p2));
        }

        /// <summary>
        /// Like the two-string overload, but with a third JValue holding the boolean, giving a
        /// three-slot args array.
        /// </summary>
        [Register("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;Z)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual ServiceInfo[] GetServiceInfos(string p0, string p1, bool p2)
        {
            if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;Z)[Ljavax/jmdns/ServiceInfo;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Slots 0 and 1 hold the string references and slot 2 the boolean, matching the
            // parameter order in the JNI signature.
            JValue[] args = new JValue[3];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            ServiceInfo[] result;
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // Only the two string references are freed, because a boolean JValue carries no
            // reference.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            return result;
        }

        /// <summary>
        /// Callback getter for the boolean-plus-long overload, signature suffix ZJ.
        /// </summary>
        private static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJHandler()
        {
            if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ == null)
                cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>)n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ);
            return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
        }

        /// <summary>
        /// Forwards all four arguments in order to the four-parameter managed overload.
        /// </summary>
        private static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.GetServiceInfos(type, name, p2, p3));
        }

        /// <summary>
        /// Four arguments: two strings that become local references, then the boolean and the long
        /// passed by value.
        /// </summary>
        [Register("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;ZJ)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
        public virtual ServiceInfo[] GetServiceInfos(string p0, string p1, bool p2, long p3)
        {
            if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
                id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID(class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;ZJ)[Ljavax/jmdns/ServiceInfo;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // The array size must match the parameter count in the signature: four slots for
            // (String, String, boolean, long), filled at indexes 0 to 3.
            JValue[] args = new JValue[4];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            ServiceInfo[] result;
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // The two strings created above are released after the call, whichever branch ran.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            return result;
        }

        /// <summary>
        /// Callback getter for the overload ending in a long, suffix J.
        /// </summary>
        private static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_JHandler()
        {
            if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>)n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_J);
            return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
        }

        /// <summary>
        /// Dispatches to the three-argument overload; because p2 is a long, C# overload resolution
        /// picks the long version, not the boolean one.
        /// </summary>
        private static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.GetServiceInfos(type, name, p2));
        }

        /// <summary>
        /// Same three-slot layout as the boolean overload, but slot 2 carries a long, which selects
        /// a different Java method through its signature.
        /// </summary>
        [Register("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_JHandler")]
        public virtual ServiceInfo[] GetServiceInfos(string p0, string p1, long p2)
        {
            if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
                id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] args = new JValue[3];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            ServiceInfo[] result;
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // Frees the two string references made for this call.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            return result;
        }

        /// <summary>
        /// Callback getter for inetAddressAdded.
        /// </summary>
        private static Delegate GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler()
        {
            if (cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == null)
                cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_);
            return cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        }

        /// <summary>
        /// Wraps the NetworkTopologyEvent reference and hands it to the managed InetAddressAdded
        /// override.
        /// </summary>
        private static void n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject with DoNotTransfer returns a peer for the event without owning its
            // reference, which stays with the Java caller.
            NetworkTopologyEvent topologyEvent = Java.Lang.Object.GetObject<NetworkTopologyEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.InetAddressAdded(topologyEvent);
        }

        /// <summary>
        /// Passes a NetworkTopologyEvent to the Java inetAddressAdded method through the event's
        /// handle.
        /// </summary>
        [Register("inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler")]
        public virtual void InetAddressAdded(NetworkTopologyEvent p0)
        {
            if (id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
                id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID(class_ref, "inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // Virtual call for an exact JmmDNSImpl and nonvirtual for subclasses, so a base call
            // from an override reaches the Java body.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, args);
                // Keeps the event wrapper alive for the length of the nonvirtual call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for inetAddressRemoved.
        /// </summary>
        private static Delegate GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler()
        {
            if (cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == null)
                cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_);
            return cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        }

        /// <summary>
        /// Counterpart of the added callback, forwarding the wrapped event to InetAddressRemoved.
        /// </summary>
        private static void n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NetworkTopologyEvent topologyEvent = Java.Lang.Object.GetObject<NetworkTopologyEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.InetAddressRemoved(topologyEvent);
        }

        /// <summary>
        /// Same marshalling as InetAddressAdded; only the Java method name and its cached ID
        /// differ.
        /// </summary>
        [Register("inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler")]
        public virtual void InetAddressRemoved(NetworkTopologyEvent p0)
        {
            if (id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
                id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID(class_ref, "inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, args);
                // KeepAlive on the event, as in InetAddressAdded, on the subclass path only.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for the one-argument list.
        /// </summary>
        private static Delegate GetList_Ljava_lang_String_Handler()
        {
            if (cb_list_Ljava_lang_String_ == null)
                cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_List_Ljava_lang_String_);
            return cb_list_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the string, runs the managed List override and returns its ServiceInfo array to
        /// Java as a new Java array.
        /// </summary>
        private static IntPtr n_List_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.List(type));
        }

        /// <summary>
        /// Returns the Java ServiceInfo array for the given string as managed ServiceInfo wrappers.
        /// </summary>
        [Register("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
        public virtual ServiceInfo[] List(string p0)
        {
            if (id_list_Ljava_lang_String_ == IntPtr.Zero)
                id_list_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
            // The string is the only argument here that creates a local reference.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[1];
            args[0] = new JValue(native_p0);
            ServiceInfo[] result;
            // The result is held in a local so the string reference can be deleted after the call.
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_list_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_list_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // Releases the string reference before returning the already converted result.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Callback getter for the list overload that takes a long.
        /// </summary>
        private static Delegate GetList_Ljava_lang_String_JHandler()
        {
            if (cb_list_Ljava_lang_String_J == null)
                cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>)n_List_Ljava_lang_String_J);
            return cb_list_Ljava_lang_String_J;
        }

        /// <summary>
        /// The long arrives by value, so only the string is converted before dispatch.
        /// </summary>
        private static IntPtr n_List_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<ServiceInfo>(self.List(type, p1));
        }

        /// <summary>
        /// Two slots: the string reference at index 0 and the long by value at index 1.
        /// </summary>
        [Register("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
        public virtual ServiceInfo[] List(string p0, long p1)
        {
            if (id_list_Ljava_lang_String_J == IntPtr.Zero)
                id_list_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(p1);
            ServiceInfo[] result;
            if (GetType() == ThresholdType)
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_list_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            else
                result = (ServiceInfo[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_list_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef, typeof(ServiceInfo));
            // Only the string reference needs releasing; the long occupies no reference.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Callback getter for listBySubtype, whose Java return type is java.util.Map.
        /// </summary>
        private static Delegate GetListBySubtype_Ljava_lang_String_Handler()
        {
            if (cb_listBySubtype_Ljava_lang_String_ == null)
                cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ListBySubtype_Ljava_lang_String_);
            return cb_listBySubtype_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the managed dictionary returned by the override into a Java Map for the caller.
        /// </summary>
        private static IntPtr n_ListBySubtype_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle produces a local reference that serves as the callback's return
            // value to Java.
            return JavaDictionary<string, ServiceInfo[]>.ToLocalJniHandle(self.ListBySubtype(type));
        }

        /// <summary>
        /// Returns the Java Map as an IDictionary keyed by string, with ServiceInfo arrays as
        /// values.
        /// </summary>
        [Register("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
        public virtual IDictionary<string, ServiceInfo[]> ListBySubtype(string p0)
        {
            if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
                id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[1];
            args[0] = new JValue(native_p0);
            IDictionary<string, ServiceInfo[]> result;
            // FromJniHandle wraps the returned Map and, through TransferLocalRef, takes over its
            // local reference.
            if (GetType() == ThresholdType)
                result = JavaDictionary<string, ServiceInfo[]>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_listBySubtype_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            else
                result = JavaDictionary<string, ServiceInfo[]>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            // Releases the string argument reference once the call has returned.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Callback getter for the listBySubtype overload with a long.
        /// </summary>
        private static Delegate GetListBySubtype_Ljava_lang_String_JHandler()
        {
            if (cb_listBySubtype_Ljava_lang_String_J == null)
                cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>)n_ListBySubtype_Ljava_lang_String_J);
            return cb_listBySubtype_Ljava_lang_String_J;
        }

        /// <summary>
        /// Same as the single-argument callback, with the long passed through unchanged.
        /// </summary>
        private static IntPtr n_ListBySubtype_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, ServiceInfo[]>.ToLocalJniHandle(self.ListBySubtype(type, p1));
        }

        /// <summary>
        /// Two-slot call returning a Map, wrapped the same way as in the one-argument overload.
        /// </summary>
        [Register("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
        public virtual IDictionary<string, ServiceInfo[]> ListBySubtype(string p0, long p1)
        {
            if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
                id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(p1);
            IDictionary<string, ServiceInfo[]> result;
            if (GetType() == ThresholdType)
                result = JavaDictionary<string, ServiceInfo[]>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_listBySubtype_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef);
            else
                result = JavaDictionary<string, ServiceInfo[]>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_J, args), JniHandleOwnership.TransferLocalRef);
            // Frees the string argument reference.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Callback getter for networkListeners.
        /// </summary>
        private static Delegate GetNetworkListenersHandler()
        {
            if (cb_networkListeners == null)
                cb_networkListeners = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_NetworkListeners);
            return cb_networkListeners;
        }

        /// <summary>
        /// Converts the managed listener array from the override into a Java
        /// NetworkTopologyListener array.
        /// </summary>
        private static IntPtr n_NetworkListeners(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<INetworkTopologyListener>(self.NetworkListeners());
        }

        /// <summary>
        /// Returns the listeners the Java object reports, as managed INetworkTopologyListener
        /// wrappers.
        /// </summary>
        [Register("networkListeners", "()[Ljavax/jmdns/NetworkTopologyListener;", "GetNetworkListenersHandler")]
        public virtual INetworkTopologyListener[] NetworkListeners()
        {
            if (id_networkListeners == IntPtr.Zero)
                id_networkListeners = JNIEnv.GetMethodID(class_ref, "networkListeners", "()[Ljavax/jmdns/NetworkTopologyListener;");
            // The element type INetworkTopologyListener tells GetArray how to wrap each element of
            // the returned array.
            if (GetType() == ThresholdType)
                return (INetworkTopologyListener[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_networkListeners), JniHandleOwnership.TransferLocalRef, typeof(INetworkTopologyListener));
            return (INetworkTopologyListener[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_networkListeners), JniHandleOwnership.TransferLocalRef, typeof(INetworkTopologyListener));
        }

        /// <summary>
        /// Callback getter for registerService.
        /// </summary>
        private static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler()
        {
            if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
                cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisterService_Ljavax_jmdns_ServiceInfo_);
            return cb_registerService_Ljavax_jmdns_ServiceInfo_;
        }

        /// <summary>
        /// Wraps the ServiceInfo reference and forwards it to the managed RegisterService override.
        /// </summary>
        private static void n_RegisterService_Ljavax_jmdns_ServiceInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ServiceInfo info = Java.Lang.Object.GetObject<ServiceInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.RegisterService(info);
        }

        /// <summary>
        /// Passes a ServiceInfo to Java's registerService through the object's existing handle.
        /// </summary>
        [Register("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
        public virtual void RegisterService(ServiceInfo p0)
        {
            if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
                id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID(class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // The usual split: virtual for the exact bound type, nonvirtual against ThresholdClass
            // for subclasses.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_registerService_Ljavax_jmdns_ServiceInfo_, args);
                // Keeps the ServiceInfo wrapper alive across the nonvirtual call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for registerServiceType.
        /// </summary>
        private static Delegate GetRegisterServiceType_Ljava_lang_String_Handler()
        {
            if (cb_registerServiceType_Ljava_lang_String_ == null)
                cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisterServiceType_Ljava_lang_String_);
            return cb_registerServiceType_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string and forwards it to the managed RegisterServiceType.
        /// </summary>
        private static void n_RegisterServiceType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.RegisterServiceType(type);
        }

        /// <summary>
        /// Sends a single string to Java's registerServiceType.
        /// </summary>
        [Register("registerServiceType", "(Ljava/lang/String;)V", "GetRegisterServiceType_Ljava_lang_String_Handler")]
        public virtual void RegisterServiceType(string p0)
        {
            if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
                id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "registerServiceType", "(Ljava/lang/String;)V");
            // The string becomes a local reference owned by this method.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[1];
            args[0] = new JValue(native_p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_registerServiceType_Ljava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_registerServiceType_Ljava_lang_String_, args);
            // Placed after the if-else, so the string reference is released on both branches.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Callback getter for removeNetworkTopologyListener.
        /// </summary>
        private static Delegate GetRemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler()
        {
            if (cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == null)
                cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_);
            return cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
        }

        /// <summary>
        /// Wraps the listener reference and forwards it to the managed
        /// RemoveNetworkTopologyListener.
        /// </summary>
        private static void n_RemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            INetworkTopologyListener listener = Java.Lang.Object.GetObject<INetworkTopologyListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.RemoveNetworkTopologyListener(listener);
        }

        /// <summary>
        /// Mirror of AddNetworkTopologyListener, with the same single-object marshalling and the
        /// removeNetworkTopologyListener method ID.
        /// </summary>
        [Register("removeNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V", "GetRemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler")]
        public virtual void RemoveNetworkTopologyListener(INetworkTopologyListener p0)
        {
            if (id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == IntPtr.Zero)
                id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNIEnv.GetMethodID(class_ref, "removeNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, args);
                // Holds the listener wrapper until the nonvirtual call has finished.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for removeServiceListener, taking a String and a ServiceListener.
        /// </summary>
        private static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler()
        {
            if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
                cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
            return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
        }

        /// <summary>
        /// Converts both arguments, the string by copy and the listener by peer lookup, then calls
        /// the managed override.
        /// </summary>
        private static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IServiceListener listener = Java.Lang.Object.GetObject<IServiceListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            self.RemoveServiceListener(type, listener);
        }

        /// <summary>
        /// Mirror of AddServiceListener: one string local reference plus a listener passed through
        /// its handle.
        /// </summary>
        [Register("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
        public virtual void RemoveServiceListener(string p0, IServiceListener p1)
        {
            if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
                id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID(class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
            // The string reference created here is released after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(p1);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, args);
            // Deletes the string reference after whichever branch ran.
            JNIEnv.DeleteLocalRef(native_p0);
            // KeepAlive follows both branches, so the listener wrapper survives until the Java
            // call has returned.
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Callback getter for removeServiceTypeListener.
        /// </summary>
        private static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler()
        {
            if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
                cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
            return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
        }

        /// <summary>
        /// Forwards the wrapped ServiceTypeListener to the managed override.
        /// </summary>
        private static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IServiceTypeListener listener = Java.Lang.Object.GetObject<IServiceTypeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.RemoveServiceTypeListener(listener);
        }

        /// <summary>
        /// Mirror of AddServiceTypeListener with the remove method's ID.
        /// </summary>
        [Register("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
        public virtual void RemoveServiceTypeListener(IServiceTypeListener p0)
        {
            if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
                id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID(class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, args);
                // Keeps p0 reachable across the nonvirtual call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Callback getter for the two-string requestServiceInfo.
        /// </summary>
        private static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
            return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies both strings and forwards them to the managed RequestServiceInfo.
        /// </summary>
        private static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            self.RequestServiceInfo(type, name);
        }

        /// <summary>
        /// Sends two strings to Java's requestServiceInfo and returns nothing.
        /// </summary>
        [Register("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual void RequestServiceInfo(string p0, string p1)
        {
            if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Two local references are created here, one for each string argument.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] args = new JValue[2];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, args);
            // Both string references are deleted once the call has returned.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Callback getter for the requestServiceInfo overload with a trailing boolean.
        /// </summary>
        private static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The boolean passes straight through, and only the strings are converted.
        /// </summary>
        private static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            self.RequestServiceInfo(type, name, p2);
        }

        /// <summary>
        /// Three slots: two string references and the boolean, in signature order.
        /// </summary>
        [Register("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual void RequestServiceInfo(string p0, string p1, bool p2)
        {
            if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Slot 2 holds the boolean by value and needs no cleanup.
            JValue[] args = new JValue[3];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, args);
            // Releases the two string references.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Callback getter for the boolean-plus-long requestServiceInfo overload.
        /// </summary>
        private static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler()
        {
            if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
                cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>)n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
            return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
        }

        /// <summary>
        /// Forwards the two converted strings plus the boolean and long to the four-parameter
        /// managed overload.
        /// </summary>
        private static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            self.RequestServiceInfo(type, name, p2, p3);
        }

        /// <summary>
        /// Four arguments, matching the (String, String, boolean, long) signature.
        /// </summary>
        [Register("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
        public virtual void RequestServiceInfo(string p0, string p1, bool p2, long p3)
        {
            if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
                id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID(class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Four slots filled at indexes 0 to 3; a wrong count or order would not match the
            // signature the method ID was looked up with.
            JValue[] args = new JValue[4];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, args);
            // Only the two strings need releasing, after the call has returned.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Callback getter for the requestServiceInfo overload ending in a long.
        /// </summary>
        private static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler()
        {
            if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>)n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
            return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
        }

        /// <summary>
        /// Calls the three-argument managed overload; p2 is a long, so the long version is chosen.
        /// </summary>
        private static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            self.RequestServiceInfo(type, name, p2);
        }

        /// <summary>
        /// Three slots, with a long in slot 2, selecting the J signature rather than Z.
        /// </summary>
        [Register("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
        public virtual void RequestServiceInfo(string p0, string p1, long p2)
        {
            if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
                id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] args = new JValue[3];
            args[0] = new JValue(native_p0);
            args[1] = new JValue(native_p1);
            args[2] = new JValue(p2);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, args);
            // Frees the two string references.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Callback getter for textValueUpdated. Its delegate receives the ServiceInfo reference
        /// and the byte array reference.
        /// </summary>
        private static Delegate GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler()
        {
            if (cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == null)
                cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB);
            return cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
        }

        /// <summary>
        /// Hands the override a managed copy of the Java byte array, then writes that copy back
        /// into the Java array.
        /// </summary>
        private static void n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ServiceInfo info = Java.Lang.Object.GetObject<ServiceInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed byte[]; DoNotTransfer leaves
            // the reference with Java.
            byte[] value = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.TextValueUpdated(info, value);
            // When the array came in non-null, its managed contents are copied back into the Java
            // array, so any change the override made is visible to the Java caller.
            if (value != null)
                JNIEnv.CopyArray(value, native_p1);
        }

        /// <summary>
        /// Sends a ServiceInfo and a byte array to Java's textValueUpdated, then copies the Java
        /// array back into p1.
        /// </summary>
        [Register("textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V", "GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler")]
        public virtual void TextValueUpdated(ServiceInfo p0, byte[] p1)
        {
            if (id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == IntPtr.Zero)
                id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNIEnv.GetMethodID(class_ref, "textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V");
            // NewArray creates a Java byte array from p1 and returns a local reference to it.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            JValue[] args = new JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(native_p1);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, args);
            // The copy-back, the reference release and both KeepAlive calls happen only when p1 is
            // not null.
            if (p1 != null)
            {
                // Copies the Java array back into p1, so a change Java made during the call
                // reaches the managed caller. For example, if p1 is {1, 2} and Java sets element 0
                // to 9, p1 ends up as {9, 2}.
                JNIEnv.CopyArray(native_p1, p1);
                // Deletes the byte array reference after CopyArray has read from it; swapping the
                // two lines would read a freed reference.
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps both wrappers alive until the call and the copy-back are done.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Callback getter for unregisterAllServices.
        /// </summary>
        private static Delegate GetUnregisterAllServicesHandler()
        {
            if (cb_unregisterAllServices == null)
                cb_unregisterAllServices = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UnregisterAllServices);
            return cb_unregisterAllServices;
        }

        /// <summary>
        /// Forwards Java's call to the managed UnregisterAllServices override.
        /// </summary>
        private static void n_UnregisterAllServices(IntPtr jnienv, IntPtr native__this)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.UnregisterAllServices();
        }

        /// <summary>
        /// No arguments, so only the handle and the method ID go into the JNI call.
        /// </summary>
        [Register("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
        public virtual void UnregisterAllServices()
        {
            if (id_unregisterAllServices == IntPtr.Zero)
                id_unregisterAllServices = JNIEnv.GetMethodID(class_ref, "unregisterAllServices", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_unregisterAllServices);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_unregisterAllServices);
        }

        /// <summary>
        /// Callback getter for unregisterService.
        /// </summary>
        private static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler()
        {
            if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
                cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
            return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
        }

        /// <summary>
        /// Wraps the ServiceInfo reference and forwards it to the managed UnregisterService.
        /// </summary>
        private static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            JmmDNSImpl self = Java.Lang.Object.GetObject<JmmDNSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ServiceInfo info = Java.Lang.Object.GetObject<ServiceInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.UnregisterService(info);
        }

        /// <summary>
        /// Mirror of RegisterService, passing the ServiceInfo through its handle to
        /// unregisterService.
        /// </summary>
        [Register("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
        public virtual void UnregisterService(ServiceInfo p0)
        {
            if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
                id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID(class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, args);
            }
            else
            {
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_unregisterService_Ljavax_jmdns_ServiceInfo_, args);
                // Keeps the ServiceInfo wrapper alive across the nonvirtual call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Binds the nested Java class JmmDNSImpl$NetworkChecker, which extends
        /// java.util.TimerTask. The $ separator is how JNI names a nested class.
        /// </summary>
        [Register("javax/jmdns/impl/JmmDNSImpl$NetworkChecker", DoNotGenerateAcw = true)]
        public class NetworkChecker : Java.Util.TimerTask
        {
            /// <summary>
            /// Class handle for the nested type, kept separately from the outer class's
            /// java_class_handle.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Cached ID of the two-argument constructor, zero until the first direct construction.
            /// </summary>
            private static IntPtr id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_;
            /// <summary>
            /// cb_run and id_run cache the callback and the method ID for run; the start pair below
            /// does the same for start.
            /// </summary>
            private static Delegate cb_run;
            private static IntPtr id_run;
            private static Delegate cb_start_Ljava_util_Timer_;
            private static IntPtr id_start_Ljava_util_Timer_;

            /// <summary>
            /// FindClass with the nested class's own JNI name, cached in this type's
            /// java_class_handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("javax/jmdns/impl/JmmDNSImpl$NetworkChecker", ref java_class_handle); }
            }

            /// <summary>
            /// Nested class used for nonvirtual calls from managed subclasses of NetworkChecker.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() to choose between virtual and nonvirtual calls for the
            /// nested type.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return typeof(JmmDNSImpl.NetworkChecker); }
            }

            /// <summary>
            /// Wraps an existing Java NetworkChecker reference when it crosses into managed code.
            /// </summary>
            protected NetworkChecker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java NetworkChecker from a topology listener and a topology discovery
            /// object.
            /// </summary>
            [Register(".ctor", "(Ljavax/jmdns/NetworkTopologyListener;Ljavax/jmdns/NetworkTopologyDiscovery;)V", "")]
            public NetworkChecker(INetworkTopologyListener p0, INetworkTopologyDiscovery p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops when Java has already built the object and is activating this peer.
                if (Handle != IntPtr.Zero)
                    return;
                // The JNI signature is shared by both creation paths below and by the constructor
                // ID lookup.
                const string signature = "(Ljavax/jmdns/NetworkTopologyListener;Ljavax/jmdns/NetworkTopologyDiscovery;)V";
                // Both arguments go in through their handles, listener first, as in the signature.
                JValue[] args = new JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                // A managed subclass is created from its own Java type, with the same signature
                // and arguments.
                if (GetType() != typeof(JmmDNSImpl.NetworkChecker))
                {
                    // Two-step creation as in the outer class, with args passed to both the
                    // allocation and the constructor step.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }
                // The constructor ID is looked up once, for the exact-type path.
                if (id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_ == IntPtr.Zero)
                    id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
                // Allocation and constructor call against class_ref and the cached ID, with the
                // same two arguments.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_, args);
                // Keeps both argument wrappers alive until the Java constructor has run. These
                // calls come after both construction steps and are reached only on the exact-type
                // path.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }

            /// <summary>
            /// Callback getter for run, cached in cb_run.
            /// </summary>
            private static Delegate GetRunHandler()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Run);
                return cb_run;
            }

            /// <summary>
            /// Java calls this when run is invoked on a NetworkChecker whose managed subclass
            /// overrides Run.
            /// </summary>
            private static void n_Run(IntPtr jnienv, IntPtr native__this)
            {
                JmmDNSImpl.NetworkChecker self = Java.Lang.Object.GetObject<JmmDNSImpl.NetworkChecker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                self.Run();
            }

            /// <summary>
            /// Overrides TimerTask.Run so that the managed call reaches NetworkChecker's Java run.
            /// </summary>
            [Register("run", "()V", "GetRunHandler")]
            public override void Run()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
                // Virtual for the exact nested type; for subclasses, a nonvirtual call against
                // ThresholdClass, so a base call from an override does not loop back into it.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_run);
            }

            /// <summary>
            /// Callback getter for start.
            /// </summary>
            private static Delegate GetStart_Ljava_util_Timer_Handler()
            {
                if (cb_start_Ljava_util_Timer_ == null)
                    cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Start_Ljava_util_Timer_);
                return cb_start_Ljava_util_Timer_;
            }

            /// <summary>
            /// Wraps the Timer reference and forwards it to the managed Start.
            /// </summary>
            private static void n_Start_Ljava_util_Timer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                JmmDNSImpl.NetworkChecker self = Java.Lang.Object.GetObject<JmmDNSImpl.NetworkChecker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Util.Timer timer = Java.Lang.Object.GetObject<Java.Util.Timer>(native_p0, JniHandleOwnership.DoNotTransfer);
                self.Start(timer);
            }

            /// <summary>
            /// Passes a java.util.Timer to Java's start method through its handle.
            /// </summary>
            [Register("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
            public virtual void Start(Java.Util.Timer p0)
            {
                if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
                    id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID(class_ref, "start", "(Ljava/util/Timer;)V");
                JValue[] args = new JValue[1];
                args[0] = new JValue(p0);
                // Same threshold check as the other wrappers, deciding between a virtual and a
                // nonvirtual call.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_start_Ljava_util_Timer_, args);
                }
                else
                {
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_start_Ljava_util_Timer_, args);
                    // Keeps the Timer wrapper alive across the nonvirtual call.
                    GC.KeepAlive(p0);
                }
            }
        }
    }
}
