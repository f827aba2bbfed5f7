/*
 * Binds the Java class javax/jmdns/impl/JmDNSImpl to .NET through JNI, in both directions. Calls
 * from .NET go through property getters that look up a Java method ID once, cache it in a static
 * id_ field, and then invoke the Java method on this object's Handle. Calls from Java come back
 * through static Get...Handler methods, which build and cache a delegate around an n_ method; that
 * method finds the managed wrapper for the native pointer and reads the matching property. Getters
 * choose virtual or nonvirtual dispatch by comparing GetType() with ThresholdType. All of this
 * shares the cached class reference in java_class_handle and the per-member static fields.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/JmDNSImpl", DoNotGenerateAcw=true)]
	public partial class JmDNSImpl : global::Javax.Jmdns.JmDNS, global::Javax.Jmdns.Impl.IDNSStatefulObject, global::Javax.Jmdns.Impl.IDNSTaskStarter {
		/// <summary>
		/// Cached JNI class reference that JNIEnv.FindClass fills through class_ref; it starts as
		/// IntPtr.Zero, so the first access does the lookup and later accesses reuse the stored
		/// value.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor method ID. It is resolved lazily, and only on the path that constructs
		/// exactly JmDNSImpl; the subclass path passes a signature string instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_InetAddress_Ljava_lang_String_;
		/// <summary>
		/// Each member has a cb_ field and an id_ field. The cb_ field holds the callback delegate,
		/// created at most once by its Get...Handler. The id_ field holds the Java method ID,
		/// resolved on first use. Both stay null or IntPtr.Zero until then.
		/// </summary>
		static global::System.Delegate cb_getCache;
		static IntPtr id_getCache;
		static global::System.Delegate cb_getDelegate;
		static IntPtr id_getDelegate;
		static global::System.Delegate cb_getDns;
		static IntPtr id_getDns;
		static global::System.Delegate cb_getGroup;
		static IntPtr id_getGroup;
		static global::System.Delegate cb_getHostName;
		static IntPtr id_getHostName;
		static global::System.Delegate cb_getInterface;
		static IntPtr id_getInterface;
		static global::System.Delegate cb_isAnnounced;
		static IntPtr id_isAnnounced;
		static global::System.Delegate cb_isAnnouncing;
		static IntPtr id_isAnnouncing;
		static global::System.Delegate cb_isCanceled;
		static IntPtr id_isCanceled;
		static global::System.Delegate cb_isCanceling;
		static IntPtr id_isCanceling;
		static global::System.Delegate cb_isClosed;
		static IntPtr id_isClosed;
		static global::System.Delegate cb_isClosing;
		static IntPtr id_isClosing;
		static global::System.Delegate cb_isProbing;
		static IntPtr id_isProbing;
		/// <summary>
		/// Accessor pairs such as this one, a getter with its setter, get separate delegate and
		/// method ID fields for each half, because each half is a distinct Java method with its own
		/// signature.
		/// </summary>
		static global::System.Delegate cb_getLastThrottleIncrement;
		static global::System.Delegate cb_setLastThrottleIncrement_J;
		static IntPtr id_getLastThrottleIncrement;
		static IntPtr id_setLastThrottleIncrement_J;
		static global::System.Delegate cb_getLocalHost;
		static IntPtr id_getLocalHost;
		static global::System.Delegate cb_getName;
		static IntPtr id_getName;
		static global::System.Delegate cb_getPlannedAnswer;
		static global::System.Delegate cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
		static IntPtr id_getPlannedAnswer;
		static IntPtr id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
		static IntPtr id_getRandom;
		static global::System.Delegate cb_getServiceTypes;
		static IntPtr id_getServiceTypes;
		static global::System.Delegate cb_getServices;
		static IntPtr id_getServices;
		static global::System.Delegate cb_getSocket;
		static IntPtr id_getSocket;
		static global::System.Delegate cb_getThrottle;
		static global::System.Delegate cb_setThrottle_I;
		static IntPtr id_getThrottle;
		static IntPtr id_setThrottle_I;
		static global::System.Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		static global::System.Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static global::System.Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static global::System.Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		static global::System.Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static global::System.Delegate cb_cancelState;
		static IntPtr id_cancelState;
		static global::System.Delegate cb_cancelStateTimer;
		static IntPtr id_cancelStateTimer;
		static global::System.Delegate cb_cancelTimer;
		static IntPtr id_cancelTimer;
		static global::System.Delegate cb_cleanCache;
		static IntPtr id_cleanCache;
		static global::System.Delegate cb_close;
		static IntPtr id_close;
		static global::System.Delegate cb_closeState;
		static IntPtr id_closeState;
		static global::System.Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		static global::System.Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		static global::System.Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		static global::System.Delegate cb_ioLock;
		static IntPtr id_ioLock;
		static global::System.Delegate cb_ioUnlock;
		static IntPtr id_ioUnlock;
		static global::System.Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		static global::System.Delegate cb_list_Ljava_lang_String_;
		static IntPtr id_list_Ljava_lang_String_;
		static global::System.Delegate cb_list_Ljava_lang_String_J;
		static IntPtr id_list_Ljava_lang_String_J;
		static global::System.Delegate cb_listBySubtype_Ljava_lang_String_;
		static IntPtr id_listBySubtype_Ljava_lang_String_;
		static global::System.Delegate cb_listBySubtype_Ljava_lang_String_J;
		static IntPtr id_listBySubtype_Ljava_lang_String_J;
		static IntPtr id_main_arrayLjava_lang_String_;
		static global::System.Delegate cb_printServices;
		static IntPtr id_printServices;
		static global::System.Delegate cb_purgeStateTimer;
		static IntPtr id_purgeStateTimer;
		static global::System.Delegate cb_purgeTimer;
		static IntPtr id_purgeTimer;
		static global::System.Delegate cb_recover;
		static IntPtr id_recover;
		static global::System.Delegate cb_recoverState;
		static IntPtr id_recoverState;
		static global::System.Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
		static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
		static global::System.Delegate cb_registerServiceType_Ljava_lang_String_;
		static IntPtr id_registerServiceType_Ljava_lang_String_;
		static global::System.Delegate cb_send_Ljavax_jmdns_impl_DNSOutgoing_;
		static IntPtr id_send_Ljavax_jmdns_impl_DNSOutgoing_;
		static global::System.Delegate cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		static IntPtr id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		static global::System.Delegate cb_startAnnouncer;
		static IntPtr id_startAnnouncer;
		static global::System.Delegate cb_startCanceler;
		static IntPtr id_startCanceler;
		static global::System.Delegate cb_startProber;
		static IntPtr id_startProber;
		static global::System.Delegate cb_startReaper;
		static IntPtr id_startReaper;
		static global::System.Delegate cb_startRenewer;
		static IntPtr id_startRenewer;
		static global::System.Delegate cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		static IntPtr id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		static global::System.Delegate cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		static IntPtr id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		static global::System.Delegate cb_startServiceResolver_Ljava_lang_String_;
		static IntPtr id_startServiceResolver_Ljava_lang_String_;
		static global::System.Delegate cb_startTypeResolver;
		static IntPtr id_startTypeResolver;
		static global::System.Delegate cb_unregisterAllServices;
		static IntPtr id_unregisterAllServices;
		static global::System.Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;
		static global::System.Delegate cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
		static IntPtr id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
		static global::System.Delegate cb_waitForAnnounced_J;
		static IntPtr id_waitForAnnounced_J;
		static global::System.Delegate cb_waitForCanceled_J;
		static IntPtr id_waitForCanceled_J;

		/// <summary>
		/// Passes java_class_handle by reference, so the class is looked up once and stored for
		/// every later call. ThresholdClass and all the method ID lookups depend on this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used as the target of nonvirtual calls when the runtime type is a managed
		/// subclass, so the JmDNSImpl implementation runs rather than an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Getters compare this type with GetType(): an exact match means a plain JmDNSImpl, and
		/// anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JmDNSImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// this wrapper takes ownership of javaReference or leaves the caller's reference alone.
		/// </summary>
		protected JmDNSImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes IntPtr.Zero to the base so that no Java object exists yet, then builds the Java
		/// peer itself using one of two paths.
		/// </summary>
		[Register (".ctor", "(Ljava/net/InetAddress;Ljava/lang/String;)V", "")]
		public JmDNSImpl (global::Java.Net.InetAddress p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so the
			// constructor stops here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts p1 into a Java string local reference. Both creation paths use it as an
			// argument and then delete it before returning.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass, creation goes by the managed runtime type and the signature
			// string instead of the cached constructor ID. This way the Java object created
			// matches the subclass and not plain JmDNSImpl.
			if (GetType () != typeof (JmDNSImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/InetAddress;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: the Java object is allocated and its handle is
				// set first, and only then does the Java constructor run. Any callbacks into .NET
				// made during construction can therefore already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/InetAddress;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1));
				// Deletes the string's local reference once the constructor has consumed it.
				// Otherwise it would occupy a slot in the JNI local reference table until the
				// native frame returns.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// The constructor ID is looked up on first use and then reused by every later
			// construction of this exact type.
			if (id_ctor_Ljava_net_InetAddress_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_net_InetAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/InetAddress;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_InetAddress_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_InetAddress_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed wrapper p0 reachable until the JNI calls that use its handle have
			// finished, so it cannot be collected while Java is still using it.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// The Register attribute on Cache names this method as the handler. It creates the
		/// delegate around n_GetCache once, stores it in cb_getCache, and returns that same
		/// instance on every later call.
		/// </summary>
		static global::System.Delegate GetGetCacheHandler ()
		{
			if (cb_getCache == null)
				cb_getCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCache);
			return cb_getCache;
		}

		/// <summary>
		/// Entry point for Java calling getCache. DoNotTransfer leaves native__this owned by the
		/// Java caller. The result is returned as a new local JNI handle, which Java receives as
		/// the method's return value.
		/// </summary>
		static IntPtr n_GetCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cache);
		}

		/// <summary>
		/// The Register attribute ties this getter to the Java method getCache with signature
		/// ()Ljavax/jmdns/impl/DNSCache;, and names GetGetCacheHandler as the way to obtain the
		/// callback delegate.
		/// </summary>
		public virtual global::Javax.Jmdns.Impl.DNSCache Cache {
			[Register ("getCache", "()Ljavax/jmdns/impl/DNSCache;", "GetGetCacheHandler")]
			get {
				// The method ID is looked up once and reused by every later call on any instance.
				if (id_getCache == IntPtr.Zero)
					id_getCache = JNIEnv.GetMethodID (class_ref, "getCache", "()Ljavax/jmdns/impl/DNSCache;");

				// When the exact type is JmDNSImpl, a virtual call lets Java dispatch normally.
				// For a managed subclass, a nonvirtual call on ThresholdClass is used instead.
				// Example: a subclass overrides Cache and calls base.Cache. A virtual call would
				// reach Java, come back through n_GetCache and re-enter that same override, while
				// the nonvirtual call runs the Java implementation directly. TransferLocalRef
				// gives the returned local reference to the wrapper that GetObject produces.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (JNIEnv.CallObjectMethod (Handle, id_getCache), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getCache), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, cache-once handler pattern as the cache handler, this time wrapping
		/// n_GetDelegate.
		/// </summary>
		static global::System.Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Java-side entry for getDelegate. It resolves the wrapper for native__this and returns
		/// the managed Delegate value as a local JNI handle.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}

		/// <summary>
		/// Overrides the member of the same name in the JmDNS base binding. Its getter follows the
		/// same lookup-once and virtual-or-nonvirtual dispatch as Cache, with the result typed as
		/// the IDelegate interface.
		/// </summary>
		public override global::Javax.Jmdns.JmDNS.IDelegate Delegate {
			[Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDelegate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Java-side entry for getDns. Because Dns is itself a JmDNSImpl, GetObject here produces a
		/// wrapper of this same class.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}

		/// <summary>
		/// The Java result goes through GetObject, so the caller receives a JmDNSImpl wrapper
		/// around the returned reference, or null when Java returns null.
		/// </summary>
		public virtual global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// Java-side entry for getGroup, which forwards to the Group property and hands the
		/// InetAddress back as a local JNI handle.
		/// </summary>
		static IntPtr n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Group);
		}

		/// <summary>
		/// Returns the group address as an InetAddress wrapper, using the same dispatch rule as the
		/// other object getters.
		/// </summary>
		public virtual global::Java.Net.InetAddress Group {
			[Register ("getGroup", "()Ljava/net/InetAddress;", "GetGetGroupHandler")]
			get {
				if (id_getGroup == IntPtr.Zero)
					id_getGroup = JNIEnv.GetMethodID (class_ref, "getGroup", "()Ljava/net/InetAddress;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getGroup), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getGroup), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetGetHostNameHandler ()
		{
			if (cb_getHostName == null)
				cb_getHostName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostName);
			return cb_getHostName;
		}

		/// <summary>
		/// Unlike the object getters, this one returns a managed string. JNIEnv.NewString copies it
		/// into a new Java string reference for the caller, instead of using ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetHostName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HostName);
		}

		/// <summary>
		/// Overrides the base JmDNS HostName. The Java string that comes back is converted to a
		/// .NET string.
		/// </summary>
		public override string HostName {
			[Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")]
			get {
				if (id_getHostName == IntPtr.Zero)
					id_getHostName = JNIEnv.GetMethodID (class_ref, "getHostName", "()Ljava/lang/String;");

				// GetString reads the Java string into a .NET string. With TransferLocalRef it
				// also releases the local reference, so the getter leaves none behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
			return cb_getInterface;
		}

		/// <summary>
		/// Java-side entry for getInterface. It mirrors n_GetGroup but reads the Interface
		/// override.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Interface);
		}

		/// <summary>
		/// Overrides the base JmDNS Interface and returns the InetAddress reported by the Java
		/// object.
		/// </summary>
		public override global::Java.Net.InetAddress Interface {
			[Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")]
			get {
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/InetAddress;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInterface), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The boolean handlers use Func&lt;IntPtr, IntPtr, bool&gt;. A JNI boolean maps straight
		/// to bool, so no reference conversion is needed on the way back to Java.
		/// </summary>
		static global::System.Delegate GetIsAnnouncedHandler ()
		{
			if (cb_isAnnounced == null)
				cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
			return cb_isAnnounced;
		}

		/// <summary>
		/// Resolves the wrapper without taking ownership and returns IsAnnounced unchanged.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}

		/// <summary>
		/// Each state flag, from this one through IsClosing, is its own Java method queried live on
		/// every read. Nothing is cached on the .NET side except the method ID.
		/// </summary>
		public virtual bool IsAnnounced {
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");

				// Boolean results involve no references, so unlike the object getters there is
				// nothing to transfer or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnounced);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for isAnnouncing, in the same way as the
		/// isAnnounced handler.
		/// </summary>
		static global::System.Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}

		public virtual bool IsAnnouncing {
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Cache-once handler for the isCanceled callback.
		/// </summary>
		static global::System.Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}

		/// <summary>
		/// Reads the canceled flag from the Java object, with nonvirtual dispatch for managed
		/// subclasses as in the other getters.
		/// </summary>
		public virtual bool IsCanceled {
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceled);
			}
		}

		/// <summary>
		/// Cache-once handler for the isCanceling callback.
		/// </summary>
		static global::System.Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}

		public virtual bool IsCanceling {
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceling);
			}
		}

		/// <summary>
		/// Cache-once handler for the isClosed callback.
		/// </summary>
		static global::System.Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}

		public virtual bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosed);
			}
		}

		/// <summary>
		/// Cache-once handler for the isClosing callback.
		/// </summary>
		static global::System.Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}

		/// <summary>
		/// Reads the closing flag. It is a separate Java query from IsClosed, so the two can be
		/// read independently.
		/// </summary>
		public virtual bool IsClosing {
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosing);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for isProbing on first request, following the same null
		/// check and assignment as every other handler here.
		/// </summary>
		static global::System.Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}
	}
}
