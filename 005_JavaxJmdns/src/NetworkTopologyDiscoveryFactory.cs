/*
 * Exposes the static side of the Java NetworkTopologyDiscovery.Factory to managed code: reading
 * Instance, getting or setting the class delegate, and creating a discovery object. Each static
 * call looks up and caches its static method ID on first use, against a class handle resolved
 * through class_ref. It then calls the Java method and wraps any returned local reference, taking
 * ownership of it. The nested IClassDelegateInvoker covers the other direction: it wraps a Java
 * ClassDelegate for managed calls and routes Java calls into a managed delegate implementation.
 */
using System;

using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyDiscovery.Factory']"
	[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery$Factory", DoNotGenerateAcw = true)]
	public sealed partial class NetworkTopologyDiscoveryFactory : global::Java.Lang.Object {

		/// <summary>
		/// Cache that JNIEnv.FindClass fills through its ref argument; new hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cached handle, so the Java class is looked up
		/// only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery$Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyDiscoveryFactory); }
		}

		/// <summary>
		/// Internal, and the only constructor declared, so only binding code wraps an existing Java
		/// Factory reference.
		/// </summary>
		internal NetworkTopologyDiscoveryFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getInstance;
		/// <summary>
		/// The property holds no object of its own; every read calls the Java static getInstance.
		/// </summary>
		public static global::Javax.Jmdns.INetworkTopologyDiscovery Instance {
			[Register ("getInstance", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
				// TransferLocalRef hands the returned local reference to the wrapper, so no local
				// reference is left for the caller to free.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_classDelegate;
		[global::Android.Runtime.Register ("classDelegate", "()Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;", "")]
		public static unsafe global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate ClassDelegate ()
		{
			// Returns the delegate object the Java method hands back, wrapped as IClassDelegate,
			// with ownership of the local reference taken over.
			if (id_classDelegate == IntPtr.Zero)
				id_classDelegate = JNIEnv.GetStaticMethodID (class_ref, "classDelegate", "()Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;");
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate> (JNIEnv.CallStaticObjectMethod(class_ref, id_classDelegate), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Protected static on a sealed class, so in practice only code inside this class can call
		/// it.
		/// </summary>
		static IntPtr id_newNetworkTopologyDiscovery;
		[global::Android.Runtime.Register ("newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "")]
		protected static unsafe global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ()
		{
			if (id_newNetworkTopologyDiscovery == IntPtr.Zero)
				id_newNetworkTopologyDiscovery = JNIEnv.GetStaticMethodID (class_ref, "newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallStaticObjectMethod(class_ref, id_newNetworkTopologyDiscovery), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_;
		[global::Android.Runtime.Register ("setClassDelegate", "(Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;)V", "")]
		public static unsafe void SetClassDelegate (global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate p0)
		{
			if (id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_ == IntPtr.Zero)
				id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setClassDelegate", "(Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;)V");
			// p0 is passed as a JValue holding its Java handle.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_, new JValue (p0));
			// Keeps the managed delegate reachable until the Java call has returned, so it cannot
			// be collected while Java is still using the argument.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyDiscovery.Factory']/interface[@name='ClassDelegate']"
		[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate", DoNotGenerateAcw = true)]
		internal partial class IClassDelegateInvoker : global::Java.Lang.Object, IClassDelegate {

			/// <summary>
			/// Type-wide ClassDelegate class handle, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate");
			/// <summary>
			/// Per-instance global reference to the concrete class, resolved in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IClassDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IClassDelegate> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's Java class when the handle is not a
			/// ClassDelegate, before the base constructor runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyDiscovery.Factory.ClassDelegate"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes it, then lets the base dispose
			/// the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IClassDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one for the field, then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IClassDelegateInvoker); }
			}

			/// <summary>
			/// Holds the callback delegate once GetNewNetworkTopologyDiscoveryHandler has built it,
			/// so later requests reuse it.
			/// </summary>
			static Delegate cb_newNetworkTopologyDiscovery;
#pragma warning disable 0169
			static Delegate GetNewNetworkTopologyDiscoveryHandler ()
			{
				if (cb_newNetworkTopologyDiscovery == null)
					cb_newNetworkTopologyDiscovery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewNetworkTopologyDiscovery);
				return cb_newNetworkTopologyDiscovery;
			}

			/// <summary>
			/// Called from Java on a managed ClassDelegate; the managed result is turned into a new
			/// local JNI reference that is returned to Java.
			/// </summary>
			static IntPtr n_NewNetworkTopologyDiscovery (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NewNetworkTopologyDiscovery ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID, resolved against this wrapper's class_ref; it is separate from
			/// the outer class's static field of the same name, which holds a static method ID on
			/// the Factory class.
			/// </summary>
			IntPtr id_newNetworkTopologyDiscovery;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyDiscovery.Factory']/interface[@name='ClassDelegate']/method[@name='newNetworkTopologyDiscovery' and count(parameter)=0]"
			public unsafe global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ()
			{
				if (id_newNetworkTopologyDiscovery == IntPtr.Zero)
					id_newNetworkTopologyDiscovery = JNIEnv.GetMethodID (class_ref, "newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
				// Calls the Java delegate's method and takes ownership of the returned local
				// reference while wrapping it as INetworkTopologyDiscovery.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_newNetworkTopologyDiscovery), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
