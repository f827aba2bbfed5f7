/*
 * Wraps a Java object that implements NetworkTopologyDiscovery so managed code can call it through
 * INetworkTopologyDiscovery. It also supplies the static callbacks that let Java call a managed
 * implementation. Outgoing calls use the object's class reference, captured once in the
 * constructor, and look up each method ID on first use and cache it per instance before calling
 * through JNIEnv. Incoming calls arrive on the n_ methods, which map borrowed JNI handles back to
 * managed objects and forward to the managed implementation. Dispose releases the class reference
 * and resets it to zero.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyDiscovery']"
	[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery", DoNotGenerateAcw=true)]
	internal partial class INetworkTopologyDiscoveryInvoker : global::Java.Lang.Object, INetworkTopologyDiscovery {

		/// <summary>
		/// Resolved once for the whole type, and used only by Validate for the instance-of check;
		/// the method lookups below go through the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, taken in the
		/// constructor and released in Dispose; every method ID lookup in this class uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to its managed INetworkTopologyDiscovery, with transfer deciding
		/// whether the handle's reference is taken over; new hides the base GetObject with a typed
		/// result.
		/// </summary>
		public static new INetworkTopologyDiscovery GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkTopologyDiscovery> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base stores the handle, so a handle
		/// whose object is not a NetworkTopologyDiscovery throws InvalidCastException naming its
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyDiscovery"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base disposes the object handle;
		/// resetting it to zero keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkTopologyDiscoveryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid in the current JNI frame, so the class is promoted
			// to a global reference to be kept in a field, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the wrapped object's own class to the Java.Lang.Object base; ThresholdType below
		/// names the managed type paired with it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkTopologyDiscoveryInvoker); }
		}


#pragma warning disable 0169
		static Delegate cb_getInetAddresses;
		/// <summary>
		/// Builds the delegate on first request and caches it in the static field, so each
		/// registration that asks for the getInetAddresses handler gets the same delegate, and it
		/// stays reachable.
		/// </summary>
		static Delegate GetGetInetAddressesHandler ()
		{
			if (cb_getInetAddresses == null)
				cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
			return cb_getInetAddresses;
		}

		/// <summary>
		/// Entry point when Java calls getInetAddresses on a managed implementation. native__this
		/// is borrowed from the caller, so it is resolved with DoNotTransfer, and the managed array
		/// is turned into a new Java array handle for the return.
		/// </summary>
		static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetInetAddresses ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up; the ID is cached per instance because it is resolved
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_getInetAddresses;
		public unsafe global::Java.Net.InetAddress[] GetInetAddresses ()
		{
			if (id_getInetAddresses == IntPtr.Zero)
				id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");
			// GetArray takes ownership of the returned local array reference (TransferLocalRef)
			// and builds a managed InetAddress[] from its elements.
			return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
		}

#pragma warning disable 0169
		static Delegate cb_lockInetAddress_Ljava_net_InetAddress_;
		static Delegate GetLockInetAddress_Ljava_net_InetAddress_Handler ()
		{
			if (cb_lockInetAddress_Ljava_net_InetAddress_ == null)
				cb_lockInetAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LockInetAddress_Ljava_net_InetAddress_);
			return cb_lockInetAddress_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, so they are wrapped with DoNotTransfer
		/// and none of them is released here.
		/// </summary>
		static void n_LockInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LockInetAddress (p0);
		}
#pragma warning restore 0169

		IntPtr id_lockInetAddress_Ljava_net_InetAddress_;
		public unsafe void LockInetAddress (global::Java.Net.InetAddress p0)
		{
			if (id_lockInetAddress_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_lockInetAddress_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "lockInetAddress", "(Ljava/net/InetAddress;)V");
			// p0 travels as a JValue holding its Java handle; the Java method is void, so nothing
			// comes back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_unlockInetAddress_Ljava_net_InetAddress_;
		static Delegate GetUnlockInetAddress_Ljava_net_InetAddress_Handler ()
		{
			if (cb_unlockInetAddress_Ljava_net_InetAddress_ == null)
				cb_unlockInetAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockInetAddress_Ljava_net_InetAddress_);
			return cb_unlockInetAddress_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Same shape as the lock callback, forwarding the borrowed address to UnlockInetAddress on
		/// the managed implementation.
		/// </summary>
		static void n_UnlockInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnlockInetAddress (p0);
		}
#pragma warning restore 0169

		IntPtr id_unlockInetAddress_Ljava_net_InetAddress_;
		public unsafe void UnlockInetAddress (global::Java.Net.InetAddress p0)
		{
			// Method ID cached per instance on first call, as for lockInetAddress.
			if (id_unlockInetAddress_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_unlockInetAddress_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "unlockInetAddress", "(Ljava/net/InetAddress;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unlockInetAddress_Ljava_net_InetAddress_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		static Delegate GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler ()
		{
			if (cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == null)
				cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_);
			return cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Resolves the arguments in signature order, NetworkInterface first and InetAddress
		/// second, and returns the managed bool as the JNI boolean result.
		/// </summary>
		static bool n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.NetworkInterface p0 = global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseInetAddress (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		public unsafe bool UseInetAddress (global::Java.Net.NetworkInterface p0, global::Java.Net.InetAddress p1)
		{
			if (id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z");
			// Arguments are packed in the order the signature declares; swapping p0 and p1 would
			// pass an InetAddress where Java expects a NetworkInterface.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
			return __ret;
		}

	}

}
