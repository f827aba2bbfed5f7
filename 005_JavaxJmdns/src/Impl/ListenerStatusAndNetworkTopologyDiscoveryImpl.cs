/*
 * Exposes the Java classes javax.jmdns.impl.ListenerStatus, its two nested listener-status
 * subclasses, and NetworkTopologyDiscoveryImpl to managed code as peer objects that each hold a
 * JNI handle to a Java instance. Each type caches its Java class reference and the method IDs it
 * uses in static fields, which are looked up on first use. Constructors create the Java object and
 * attach its handle. Getters and methods forward to the Java method, calling it virtually for the
 * exact bound type and nonvirtually for managed subclasses. The static n_ methods and their
 * Get...Handler factories work the other way, so Java calls can reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/ListenerStatus", DoNotGenerateAcw=true)]
	public class ListenerStatus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/field[@name='ASYNCHONEOUS']"
		[Register ("ASYNCHONEOUS")]
		public const bool Asynchoneous = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/field[@name='SYNCHONEOUS']"
		[Register ("SYNCHONEOUS")]
		public const bool Synchoneous = true;


		/// <summary>
		/// Holds the global class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached value
		/// afterwards, so the class lookup happens once for this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member below compares this class's ThresholdType with the runtime type. When they
		/// match, the call uses normal Java virtual dispatch; otherwise it makes a nonvirtual call
		/// on this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// For a managed subclass, GetType() differs from this value. Every member then calls this
		/// class's Java implementation nonvirtually, so the call does not dispatch back into the
		/// subclass's own Java override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ListenerStatus); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether this peer takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected ListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the (EventListener, boolean) Java constructor. Only the path for the exact
		/// ListenerStatus type uses it.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_EventListener_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/constructor[@name='ListenerStatus' and count(parameter)=2 and parameter[1][@type='java.util.EventListener'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/util/EventListener;Z)V", "")]
		public ListenerStatus (Java.Lang.Object p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and is
			// activating this managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// This local JNI reference for the listener is passed to the constructor, and both
			// paths below release it with DeleteLocalRef once creation is finished.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// A managed subclass needs an instance of its own Java wrapper class, so creation goes
			// by the runtime type and the signature string rather than by the cached
			// ListenerStatus constructor ID.
			if (GetType () != typeof (ListenerStatus)) {
				// StartCreateInstance allocates the Java object, and SetHandle takes over its
				// local reference before FinishCreateInstance runs the constructor. This way the
				// peer is already bound if the Java constructor calls back into managed code.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/EventListener;Z)V", new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/EventListener;Z)V", new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The constructor ID is looked up once and reused for later constructions.
			if (id_ctor_Ljava_util_EventListener_Z == IntPtr.Zero)
				id_ctor_Ljava_util_EventListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/EventListener;Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_EventListener_Z, new JValue (native_p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_EventListener_Z, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps p0 reachable until the JNI calls have used its handle, so a collection cannot
			// finalize it in the middle of construction.
			GC.KeepAlive (p0);
		}


		/// <summary>
		/// GetIsSynchronousHandler caches this delegate, so only one native callback wrapper is
		/// ever created for it.
		/// </summary>
		static Delegate cb_isSynchronous;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsSynchronous. The runtime uses it to bind Java's
		/// isSynchronous to a managed override; nothing in this code calls it directly.
		/// </summary>
		static Delegate GetIsSynchronousHandler ()
		{
			if (cb_isSynchronous == null)
				cb_isSynchronous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynchronous);
			return cb_isSynchronous;
		}

		/// <summary>
		/// Entry point for Java calls to isSynchronous on a managed subclass. It finds the managed
		/// peer for the Java this without taking ownership of the reference, then reads the virtual
		/// property so any override runs.
		/// </summary>
		static bool n_IsSynchronous (IntPtr jnienv, IntPtr native__this)
		{
			ListenerStatus __this = global::Java.Lang.Object.GetObject<ListenerStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSynchronous;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isSynchronous()Z, resolved against ListenerStatus. Instances of the nested
		/// subclasses share it because they inherit this getter.
		/// </summary>
		static IntPtr id_isSynchronous;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/method[@name='isSynchronous' and count(parameter)=0]"
		public virtual bool IsSynchronous {
			[Register ("isSynchronous", "()Z", "GetIsSynchronousHandler")]
			get {
				if (id_isSynchronous == IntPtr.Zero)
					id_isSynchronous = JNIEnv.GetMethodID (class_ref, "isSynchronous", "()Z");
				// A plain ListenerStatus takes the virtual call. A ServiceListenerStatus does too,
				// since its overridden ThresholdType matches its runtime type. A managed class
				// derived from either one takes the nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSynchronous);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSynchronous);
			}
		}

		/// <summary>
		/// GetGetListenerHandler creates this delegate on first request and then reuses it.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Listener, so Java's getListener can be bound to a
		/// managed override.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Returns a new local reference to the listener's Java object, which becomes the JNI
		/// method result.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			ListenerStatus __this = global::Java.Lang.Object.GetObject<ListenerStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getListener, always resolved against ListenerStatus, even when the getter
		/// runs on a nested subclass instance.
		/// </summary>
		static IntPtr id_getListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/method[@name='getListener' and count(parameter)=0]"
		public virtual Java.Lang.Object Listener {
			[Register ("getListener", "()Ljava/util/EventListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Ljava/util/EventListener;");
				// The Java result is a local reference. TransferLocalRef hands it to GetObject,
				// which reuses or creates a managed wrapper for it, so the caller has no reference
				// left to release.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceListenerStatus']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/ListenerStatus$ServiceListenerStatus", DoNotGenerateAcw=true)]
		public class ServiceListenerStatus : ListenerStatus {

			/// <summary>
			/// Hides the parent's field, so this nested class caches its own Java class reference
			/// instead of overwriting the one ListenerStatus uses.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name, which uses the $ separator for
			/// inner classes.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus$ServiceListenerStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes the nonvirtual path in inherited members target this nested Java class when a
			/// managed subclass of ServiceListenerStatus is used.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches GetType() for a plain ServiceListenerStatus, so inherited members use
			/// virtual dispatch for it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceListenerStatus); }
			}

			/// <summary>
			/// Wraps an existing Java object of this nested class, with the same ownership rules as
			/// the ListenerStatus wrapping constructor.
			/// </summary>
			protected ServiceListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the (ServiceListener, boolean) constructor of the nested Java class.
			/// </summary>
			static IntPtr id_ctor_Ljavax_jmdns_ServiceListener_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceListenerStatus']/constructor[@name='ListenerStatus$ServiceListenerStatus' and count(parameter)=2 and parameter[1][@type='javax.jmdns.ServiceListener'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljavax/jmdns/ServiceListener;Z)V", "")]
			public ServiceListenerStatus (Javax.Jmdns.IServiceListener p0, bool p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the Java object came first and this peer is being
				// activated for it.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created through its own Java wrapper class. Here the
				// listener goes straight into a JValue, so there is no separate local reference to
				// delete.
				if (GetType () != typeof (ServiceListenerStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/ServiceListener;Z)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/ServiceListener;Z)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljavax_jmdns_ServiceListener_Z == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_ServiceListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/ServiceListener;Z)V");
				// SetHandle binds the new object before FinishCreateInstance runs the Java
				// constructor body.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_ServiceListener_Z, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_ServiceListener_Z, new JValue (p0), new JValue (p1));
				// Keeps the listener's managed wrapper alive until the Java constructor has
				// consumed its handle.
				GC.KeepAlive (p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceTypeListenerStatus']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/ListenerStatus$ServiceTypeListenerStatus", DoNotGenerateAcw=true)]
		public class ServiceTypeListenerStatus : ListenerStatus {

			/// <summary>
			/// Hides the parent's field, so this class keeps a separate cache for the
			/// ServiceTypeListenerStatus Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus$ServiceTypeListenerStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Targets this nested Java class for the nonvirtual calls that inherited members make
			/// on behalf of managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches GetType() for a plain ServiceTypeListenerStatus, so inherited members use
			/// virtual dispatch for it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceTypeListenerStatus); }
			}

			protected ServiceTypeListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the (ServiceTypeListener, boolean) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljavax_jmdns_ServiceTypeListener_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceTypeListenerStatus']/constructor[@name='ListenerStatus$ServiceTypeListenerStatus' and count(parameter)=2 and parameter[1][@type='javax.jmdns.ServiceTypeListener'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljavax/jmdns/ServiceTypeListener;Z)V", "")]
			public ServiceTypeListenerStatus (Javax.Jmdns.IServiceTypeListener p0, bool p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side already built the object and is activating
				// this peer.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is built through the Java wrapper for its own runtime type,
				// by signature string.
				if (GetType () != typeof (ServiceTypeListenerStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/ServiceTypeListener;Z)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/ServiceTypeListener;Z)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljavax_jmdns_ServiceTypeListener_Z == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_ServiceTypeListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/ServiceTypeListener;Z)V");
				// The local reference from StartCreateInstance is handed to this peer before the
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_ServiceTypeListener_Z, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_ServiceTypeListener_Z, new JValue (p0), new JValue (p1));
				// Keeps the listener's wrapper from being collected while its handle is still in
				// use by the constructor call.
				GC.KeepAlive (p0);
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/NetworkTopologyDiscoveryImpl", DoNotGenerateAcw=true)]
	public class NetworkTopologyDiscoveryImpl : global::Java.Lang.Object, global::Javax.Jmdns.INetworkTopologyDiscovery {

		/// <summary>
		/// Cached global reference to the NetworkTopologyDiscoveryImpl Java class, filled on the
		/// first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/NetworkTopologyDiscoveryImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the members below call this Java class's implementation nonvirtually when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyDiscoveryImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; used when a Java instance reaches managed code and needs
		/// a peer.
		/// </summary>
		protected NetworkTopologyDiscoveryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/constructor[@name='NetworkTopologyDiscoveryImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NetworkTopologyDiscoveryImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set here means the Java object already exists and this peer is only being
			// attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses get an instance of their own Java wrapper class, created by
			// runtime type and signature.
			if (GetType () != typeof (NetworkTopologyDiscoveryImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and binding come before the constructor call, so callbacks made during
			// construction find this peer.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// GetGetInetAddressesHandler creates this delegate on first use and reuses it after that.
		/// </summary>
		static Delegate cb_getInetAddresses;
#pragma warning disable 0169
		static Delegate GetGetInetAddressesHandler ()
		{
			if (cb_getInetAddresses == null)
				cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
			return cb_getInetAddresses;
		}

		/// <summary>
		/// Used when Java calls getInetAddresses on a managed override. The managed array it
		/// returns is turned into a new Java InetAddress array handle for the caller.
		/// </summary>
		static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
		{
			NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<NetworkTopologyDiscoveryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetInetAddresses ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getInetAddresses, which returns an array of java.net.InetAddress.
		/// </summary>
		static IntPtr id_getInetAddresses;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='getInetAddresses' and count(parameter)=0]"
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public virtual unsafe global::Java.Net.InetAddress[] GetInetAddresses ()
		{
			if (id_getInetAddresses == IntPtr.Zero)
				id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");
			// GetArray builds a managed InetAddress[] of wrappers from the returned Java array.
			// TransferLocalRef lets it release the array's local reference.
			if (GetType () == ThresholdType)
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
			else
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
		}

		/// <summary>
		/// Delegate created lazily for binding Java's lockInetAddress to a managed override.
		/// </summary>
		static Delegate cb_lockInetAddress_Ljava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetLockInetAddress_Ljava_net_InetAddress_Handler ()
		{
			if (cb_lockInetAddress_Ljava_net_InetAddress_ == null)
				cb_lockInetAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LockInetAddress_Ljava_net_InetAddress_);
			return cb_lockInetAddress_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Wraps or looks up peers for the Java this and the address without taking either
		/// reference, since JNI owns a native method's arguments, then calls the virtual
		/// LockInetAddress.
		/// </summary>
		static void n_LockInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<NetworkTopologyDiscoveryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LockInetAddress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of lockInetAddress(InetAddress).
		/// </summary>
		static IntPtr id_lockInetAddress_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='lockInetAddress' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[Register ("lockInetAddress", "(Ljava/net/InetAddress;)V", "GetLockInetAddress_Ljava_net_InetAddress_Handler")]
		public virtual void LockInetAddress (global::Java.Net.InetAddress p0)
		{
			if (id_lockInetAddress_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_lockInetAddress_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "lockInetAddress", "(Ljava/net/InetAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_lockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
			// Holds the address wrapper alive until the JNI call has returned, because the call
			// used its raw handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate created lazily for binding Java's unlockInetAddress to a managed override.
		/// </summary>
		static Delegate cb_unlockInetAddress_Ljava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetUnlockInetAddress_Ljava_net_InetAddress_Handler ()
		{
			if (cb_unlockInetAddress_Ljava_net_InetAddress_ == null)
				cb_unlockInetAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockInetAddress_Ljava_net_InetAddress_);
			return cb_unlockInetAddress_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Maps the Java arguments to managed peers without owning them and dispatches to the
		/// virtual UnlockInetAddress.
		/// </summary>
		static void n_UnlockInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<NetworkTopologyDiscoveryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnlockInetAddress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of unlockInetAddress(InetAddress).
		/// </summary>
		static IntPtr id_unlockInetAddress_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='unlockInetAddress' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[Register ("unlockInetAddress", "(Ljava/net/InetAddress;)V", "GetUnlockInetAddress_Ljava_net_InetAddress_Handler")]
		public virtual void UnlockInetAddress (global::Java.Net.InetAddress p0)
		{
			if (id_unlockInetAddress_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_unlockInetAddress_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "unlockInetAddress", "(Ljava/net/InetAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unlockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unlockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
			// Keeps the address wrapper reachable until after the JNI call that used its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate created lazily for binding Java's useInetAddress to a managed override.
		/// </summary>
		static Delegate cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler ()
		{
			if (cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == null)
				cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_);
			return cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership, calls the virtual UseInetAddress,
		/// and returns its boolean result to Java.
		/// </summary>
		static bool n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<NetworkTopologyDiscoveryImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.NetworkInterface p0 = global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseInetAddress (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of useInetAddress(NetworkInterface, InetAddress), which returns boolean.
		/// </summary>
		static IntPtr id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='useInetAddress' and count(parameter)=2 and parameter[1][@type='java.net.NetworkInterface'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z", "GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler")]
		public virtual bool UseInetAddress (global::Java.Net.NetworkInterface p0, global::Java.Net.InetAddress p1)
		{
			if (id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z");
			// The result is held in a local so that both arguments can be kept alive until after
			// the call returns.
			bool __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
			// The interface and address wrappers must stay uncollected until the JNI call that
			// used their handles has finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

	}

}
