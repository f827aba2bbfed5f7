/*
 * Exposes the Java class javax/jmdns/impl/DNSTaskStarter$Factory and its nested ClassDelegate
 * interface to managed code through JNI. Every member follows the same path: find the Java class
 * once, look up a method ID on first use, pack arguments into a JValue array, call into Java, and
 * wrap any returned reference as a managed object. Class and method handles are kept in static
 * fields shared by all instances, so each one is looked up only once. IClassDelegateInvoker works
 * in both directions. It forwards managed calls to a Java ClassDelegate, and its static callback
 * lets Java reach a managed implementation of IClassDelegate.
 */
using System;
using Android.Runtime;
using Android.Util;
using Javax.Jmdns.Impl;

namespace Javax.Jmdns.Impl
{
	/// <summary>
	/// The Register attribute ties this wrapper to the Java class by its JNI name. DoNotGenerateAcw
	/// means no Java-side class is produced for it, so it can only wrap Java objects that already
	/// exist, never subclass them.
	/// </summary>
	[Register ("javax/jmdns/impl/DNSTaskStarter$Factory", DoNotGenerateAcw = true)]
	public sealed class DNSTaskStarterFactory : Java.Lang.Object
	{
		/// <summary>
		/// Starts as IntPtr.Zero and is filled in by the first read of class_ref. JNIEnv.FindClass
		/// receives it by ref and reuses the stored handle on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_getInstance;
		static IntPtr id_classDelegate;
		static IntPtr id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_;
		static IntPtr id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
		static IntPtr id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_;

		internal static IntPtr class_ref {
			// Every static call and method-ID lookup in this class goes through this property, so
			// the Java class is resolved the first time any member is used.
			get { return JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter$Factory", ref java_class_handle); }
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DNSTaskStarterFactory); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. The transfer argument decides
		/// whether the new wrapper takes ownership of that reference.
		/// </summary>
		internal DNSTaskStarterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static DNSTaskStarterFactory Instance {
			[Register ("getInstance", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory;", "GetGetInstanceHandler")]
			get {
				// The method ID is looked up once and cached in a static field. The reference Java
				// returns is handed to the wrapper with TransferLocalRef, so the wrapper owns and
				// releases it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory;");
				return Java.Lang.Object.GetObject<DNSTaskStarterFactory> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("classDelegate", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;", "")]
		public static DNSTaskStarterFactory.IClassDelegate ClassDelegate ()
		{
			// Reads the delegate currently held by the Java factory. A Java object that has no
			// managed peer comes back wrapped by IClassDelegateInvoker.
			if (id_classDelegate == IntPtr.Zero)
				id_classDelegate = JNIEnv.GetStaticMethodID (class_ref, "classDelegate", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;");
			return Java.Lang.Object.GetObject<DNSTaskStarterFactory.IClassDelegate> (JNIEnv.CallStaticObjectMethod (class_ref, id_classDelegate), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "")]
		public IDNSTaskStarter GetStarter (JmDNSImpl p0)
		{
			if (id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
			// The JMDNS implementation is passed as the call's only JValue argument, and the call
			// runs on this instance's Handle.
			JValue[] args = new JValue[1];
			args[0] = new JValue (p0);
			IDNSTaskStarter result = Java.Lang.Object.GetObject<IDNSTaskStarter> (JNIEnv.CallObjectMethod (Handle, id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_, args), JniHandleOwnership.TransferLocalRef);
			// Keeps the managed JmDNSImpl wrapper alive until the Java call has returned. Without
			// this, its Java reference could be released by a collection while the call is still
			// running.
			GC.KeepAlive (p0);
			return result;
		}

		[Register ("newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "")]
		static IDNSTaskStarter NewDNSTaskStarter (JmDNSImpl p0)
		{
			// Has the same shape as GetStarter, but calls the static Java method on class_ref
			// instead of going through an instance handle.
			if (id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetStaticMethodID (class_ref, "newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
			JValue[] args = new JValue[1];
			args[0] = new JValue (p0);
			IDNSTaskStarter result = Java.Lang.Object.GetObject<IDNSTaskStarter> (JNIEnv.CallStaticObjectMethod (class_ref, id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_, args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return result;
		}

		[Register ("setClassDelegate", "(Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;)V", "")]
		public static void SetClassDelegate (DNSTaskStarterFactory.IClassDelegate p0)
		{
			// Sends the managed delegate to the Java static setter. Later Java calls to
			// classDelegate() return whatever was set here.
			if (id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_ == IntPtr.Zero)
				id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setClassDelegate", "(Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;)V");
			JValue[] args = new JValue[1];
			args[0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_, args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Wraps Java objects that implement ClassDelegate so that managed code can call them
		/// through IClassDelegate.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate", DoNotGenerateAcw = true)]
		internal class IClassDelegateInvoker : Java.Lang.Object, DNSTaskStarterFactory.IClassDelegate
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate");

			IntPtr class_ref;
			static Delegate cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// This is an instance field, not a static one, because it is resolved against the
			/// runtime class of the wrapped object, which can differ between instances.
			/// </summary>
			IntPtr id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;

			public static DNSTaskStarterFactory.IClassDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<DNSTaskStarterFactory.IClassDelegate> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so a Java object of the
				// wrong type is rejected with InvalidCastException and is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSTaskStarter.Factory.ClassDelegate"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference made in the constructor. Zeroing the field
				// afterwards stops a second Dispose from deleting it again.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IClassDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so that it stays valid
				// after this native frame ends. The local reference is then deleted so it does not
				// count against the JNI local reference table.
				IntPtr localRef = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (localRef);
				JNIEnv.DeleteLocalRef (localRef);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (DNSTaskStarterFactory.IClassDelegateInvoker); }
			}

			static Delegate GetNewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				// Builds the JNI callback delegate once and caches it. The connector string on
				// IClassDelegate.NewDNSTaskStarter names this method.
				if (cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			static IntPtr n_NewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java calls this when a managed IClassDelegate implementation is invoked.
				// DoNotTransfer leaves ownership of both incoming references with Java. The
				// managed result is returned to Java as a new local reference.
				DNSTaskStarterFactory.IClassDelegate __this = Java.Lang.Object.GetObject<DNSTaskStarterFactory.IClassDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				JmDNSImpl p0 = Java.Lang.Object.GetObject<JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NewDNSTaskStarter (p0));
			}

			public IDNSTaskStarter NewDNSTaskStarter (JmDNSImpl p0)
			{
				if (id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
				JValue[] args = new JValue[1];
				args[0] = new JValue (p0);
				return Java.Lang.Object.GetObject<IDNSTaskStarter> (JNIEnv.CallObjectMethod (Handle, id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_, args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The third argument names IClassDelegateInvoker as the wrapper type the runtime uses when
		/// a Java ClassDelegate reaches managed code.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate", "", "Javax.Jmdns.Impl.DNSTaskStarterFactory/IClassDelegateInvoker")]
		public interface IClassDelegate : IJavaObject
		{
			[Register ("newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "GetNewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_Handler:Javax.Jmdns.Impl.DNSTaskStarterFactory/IClassDelegateInvoker, JmDnsBinding")]
			IDNSTaskStarter NewDNSTaskStarter (JmDNSImpl p0);
		}
	}
}
