/*
 * Exposes the Java class javax/jmdns/JmDNS to .NET and lets .NET subclasses stand in for it when
 * Java code calls it. Calls from .NET into Java go through the static Create overloads and the
 * public constructor. Those use a lazily found class reference and lazily cached JNI method IDs.
 * Calls from Java into .NET go through pairs of a cached delegate and a static n_ method per
 * abstract member: the n_ method maps the incoming handles to .NET objects, calls the member, and
 * turns the result back into a JNI value. The nested IDelegate interface and its invoker do the
 * reverse for a Java Delegate object, so .NET code can call it. All cached class references,
 * method IDs and delegates are static or per-instance fields that start empty and are filled on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Java.Util;

namespace Javax.Jmdns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']"
	[global::Android.Runtime.Register ("javax/jmdns/JmDNS", DoNotGenerateAcw=true)]
	public abstract class JmDNS : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "3.4.1";

		/// <summary>
		/// Backing store for class_ref; zero until the first lookup, after which it holds the
		/// reference that FindClass stored through the ref parameter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Finds the javax/jmdns/JmDNS class on first access and caches it in java_class_handle, so
		/// later accesses reuse the same reference instead of searching again. Every static method
		/// ID in this class is looked up against this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/JmDNS", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class that matches this binding level. It is
		/// the shared static class reference, not the runtime class of a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the .NET type whose members map directly onto
		/// javax/jmdns/JmDNS, so the base can tell this level apart from a .NET subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JmDNS); }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/interface[@name='JmDNS.Delegate']"
		[Register ("javax/jmdns/JmDNS$Delegate", "", "Javax.Jmdns.JmDNS/IDelegateInvoker")]
		public interface IDelegate : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/interface[@name='JmDNS.Delegate']/method[@name='cannotRecoverFromIOError' and count(parameter)=2 and parameter[1][@type='javax.jmdns.JmDNS'] and parameter[2][@type='java.util.Collection']]"
			[Register ("cannotRecoverFromIOError", "(Ljavax/jmdns/JmDNS;Ljava/util/Collection;)V", "GetCannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_Handler:Javax.Jmdns.JmDNS/IDelegateInvoker, JmDnsBinding")]
			void CannotRecoverFromIOError (global::Javax.Jmdns.JmDNS p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1);

		}

		/// <summary>
		/// Wraps a Java object that implements JmDNS$Delegate, so that .NET code holding an
		/// IDelegate can call cannotRecoverFromIOError on it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/JmDNS$Delegate", DoNotGenerateAcw=true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, JmDNS.IDelegate {
			/// <summary>
			/// Resolved once, when the invoker type is initialised, and used only by Validate for
			/// the instance-of test; it is never released by this class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/JmDNS$Delegate");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own runtime class. It is
			/// created in the constructor and deleted in Dispose, and it is used to look up method
			/// IDs so that the object's actual implementation is found.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a raw handle to an IDelegate; transfer decides whether the returned wrapper
			/// takes over the caller's reference or leaves it with the caller.
			/// </summary>
			public static JmDNS.IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<JmDNS.IDelegate> (handle, transfer);
			}
			
			/// <summary>
			/// Runs inside the constructor's base-call argument, so the check happens before the
			/// base class stores the handle. A wrong-typed object therefore never becomes an
			/// invoker.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// If the handle's object is not an instance of JmDNS$Delegate, this throws
				// InvalidCastException. The message names the object's actual Java class and the
				// expected type javax.jmdns.JmDNS.Delegate.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.JmDNS.Delegate"));
				// Passing the same handle through unchanged lets the check sit inline in the
				// base(...) call.
				return handle;
			}
			
			/// <summary>
			/// Releases the per-instance class reference before the base releases the object's own
			/// handle. Leaving this out would leak one global reference per disposed invoker.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Guards against deleting a reference that was never created or was already
				// deleted.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a second Dispose call skip the delete, so the same
				// global reference is not freed twice.
				this.class_ref = IntPtr.Zero;
				// Base disposal runs last, after the class reference is gone, so it releases the
				// object handle itself.
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Validate runs first through the base-call argument; only a handle that passes is
			/// stored, after which the body takes the object's class.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// native frame and so cannot be kept in a field as it is.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting the local reference to a global one lets class_ref outlive this call;
				// Dispose later deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference has served its purpose once the global copy exists, so it is
				// deleted at once rather than left until the frame ends.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike the outer class, this returns the wrapped object's own runtime class, because
			/// an interface has no single implementing class to name.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Names the invoker type as the .NET side of the threshold pairing used by the base
			/// class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateInvoker); }
			}

			/// <summary>
			/// Cached delegate for the Java-to-.NET path of cannotRecoverFromIOError; null until
			/// the handler below first runs.
			/// </summary>
			static Delegate cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IDelegate.CannotRecoverFromIOError, so the
			/// runtime calls it to get the native implementation when a .NET type implementing
			/// IDelegate is exposed to Java. It builds the delegate at most once per process,
			/// unless two first calls race.
			/// </summary>
			static Delegate GetCannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_Handler ()
			{
				// The Action takes four pointers: the JNI environment, the receiver, and one
				// handle for each Java parameter (JmDNS and Collection). The method returns void,
				// so there is no result slot.
				if (cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ == null)
					cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_);
				return cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;
			}

			/// <summary>
			/// Entry point Java reaches when it calls cannotRecoverFromIOError on a .NET-backed
			/// Delegate. Every incoming handle belongs to the Java caller, hence DoNotTransfer
			/// throughout.
			/// </summary>
			static void n_CannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// Resolves the receiver to the .NET object implementing IDelegate; the jnienv
				// overload is used because this runs on a thread that Java called in on.
				global::Javax.Jmdns.JmDNS.IDelegate __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The JmDNS argument is mapped to its .NET wrapper without taking ownership of
				// Java's reference.
				global::Javax.Jmdns.JmDNS p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java Collection as an ICollection of ServiceInfo over the same handle;
				// reading elements goes through the wrapper and is not a one-off copy made here.
				global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1 = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.ServiceInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the .NET implementation; the void result needs no conversion back
				// to JNI.
				__this.CannotRecoverFromIOError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache, since the ID is looked up against this instance's class_ref
			/// rather than a shared static class.
			/// </summary>
			IntPtr id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;
			/// <summary>
			/// Calls the Java object's cannotRecoverFromIOError. The collection is turned into a
			/// temporary local reference for the call, while the JmDNS argument is passed through
			/// its existing wrapper.
			/// </summary>
			public void CannotRecoverFromIOError (global::Javax.Jmdns.JmDNS p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1)
			{
				// The method ID is fetched only on the first call for this instance; the signature
				// (Ljavax/jmdns/JmDNS;Ljava/util/Collection;)V must match the Java declaration
				// exactly or the lookup fails.
				if (id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ == IntPtr.Zero)
					id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "cannotRecoverFromIOError", "(Ljavax/jmdns/JmDNS;Ljava/util/Collection;)V");
				// ToLocalJniHandle makes a new local reference to a Java collection holding p1's
				// contents, which the call receives as its second argument. JValue(p0) uses the
				// wrapper's own handle, so no extra reference is made for it.
				IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.ServiceInfo>.ToLocalJniHandle (p1);				JNIEnv.CallVoidMethod (Handle, id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				// Frees the temporary collection reference after the call returns. It runs only on
				// the normal path, as there is no finally here.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/property[@name='delegate']"
		[Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")]
		public abstract global::Javax.Jmdns.JmDNS.IDelegate Delegate {
			get;
		}

		/// <summary>
		/// Cached delegate for the getDelegate callback, created on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_getDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Delegate property, so the runtime uses it to bind
		/// Java's getDelegate to n_GetDelegate for .NET subclasses.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			// The Func shape is (env, receiver) returning a pointer, matching the signature
			// ()Ljavax/jmdns/JmDNS$Delegate;, which has no arguments and returns an object.
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Java-side getDelegate on a .NET subclass ends up here: it reads the Delegate property
		/// and hands Java a reference to the result.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle stays owned by Java; only the matching .NET object is looked up.
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference that Java takes as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/property[@name='hostName']"
		[Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")]
		public abstract string HostName {
			get;
		}

		/// <summary>
		/// Cached delegate for getHostName, built once by the handler below.
		/// </summary>
		static Delegate cb_getHostName;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for binding Java getHostName to n_GetHostName when a .NET subclass is
		/// registered.
		/// </summary>
		static Delegate GetGetHostNameHandler ()
		{
			if (cb_getHostName == null)
				cb_getHostName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostName);
			return cb_getHostName;
		}

		/// <summary>
		/// Returns HostName to Java as a newly created java.lang.String.
		/// </summary>
		static IntPtr n_GetHostName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the .NET string into a fresh Java string and returns a local
			// reference, which Java receives as the return value.
			return JNIEnv.NewString (__this.HostName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/property[@name='interface']"
		[Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")]
		public abstract global::Java.Net.InetAddress Interface {
			get;
		}

		/// <summary>
		/// Cached delegate for getInterface.
		/// </summary>
		static Delegate cb_getInterface;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook that supplies n_GetInterface as the implementation of Java getInterface for
		/// .NET subclasses.
		/// </summary>
		static Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
			return cb_getInterface;
		}

		/// <summary>
		/// Reads the Interface property and returns its InetAddress to Java.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is made from the .NET wrapper, so the wrapper keeps its own
			// handle and Java gets a separate one.
			return JNIEnv.ToLocalJniHandle (__this.Interface);
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/property[@name='name']"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public abstract string Name {
			get;
		}

		/// <summary>
		/// Cached delegate for getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook binding Java getName to n_GetName for .NET subclasses.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same shape as n_GetHostName: reads the property, then copies the string to Java.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies Name into a new Java string, which Java receives as a local reference.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public abstract void AddServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1);

		/// <summary>
		/// Cached delegate for addServiceListener.
		/// </summary>
		static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook named in the Register attribute of AddServiceListener; it builds the
		/// delegate only on first use.
		/// </summary>
		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			// Four pointers, no result: environment, receiver, the String handle and the
			// ServiceListener handle, matching (Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V.
			if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts both Java arguments and forwards them to the .NET AddServiceListener override.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string; the handle stays with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener handle is mapped to an IServiceListener, which may be a .NET object or
			// a wrapper around a Java one.
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments go to the override in the same order Java passed them.
			__this.AddServiceListener (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public abstract void AddServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0);

		/// <summary>
		/// Cached delegate for addServiceTypeListener.
		/// </summary>
		static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for addServiceTypeListener; its one object argument gives a three-pointer
		/// Action.
		/// </summary>
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Maps the single listener handle and forwards it to AddServiceTypeListener.
		/// </summary>
		static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceTypeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID of the no-argument static create method, looked up on the first Create() call.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Ljavax/jmdns/JmDNS;", "")]
		public static global::Javax.Jmdns.JmDNS Create ()
		{
			// Looks up the ID by the signature ()Ljavax/jmdns/JmDNS;, which names no parameters
			// and a JmDNS result.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Ljavax/jmdns/JmDNS;");
			// There are no local references to release here, so nothing needs cleaning up after
			// the call.
			try {
				// The static call returns a local reference; TransferLocalRef hands it to the
				// returned wrapper, which then owns and releases it, so none is left behind in
				// this frame.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static ID of create(String), cached on first use.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Ljavax/jmdns/JmDNS;", "")]
		public static global::Javax.Jmdns.JmDNS Create (string p0)
		{
			// Signature (Ljava/lang/String;)Ljavax/jmdns/JmDNS; tells this overload apart from the
			// other three create methods of the same name.
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;)Ljavax/jmdns/JmDNS;");
			// The .NET string is copied into a new Java string before the call, because JNI
			// arguments must be Java references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Kept in try so that the string reference made above is freed even if the Java call
			// throws.
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// The result handle's ownership moves to the returned JmDNS wrapper.
				global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument string, on both the normal and the exceptional path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static ID of create(InetAddress), cached on first use.
		/// </summary>
		static IntPtr id_create_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[Register ("create", "(Ljava/net/InetAddress;)Ljavax/jmdns/JmDNS;", "")]
		public static global::Javax.Jmdns.JmDNS Create (global::Java.Net.InetAddress p0)
		{
			// Lookup by (Ljava/net/InetAddress;)Ljavax/jmdns/JmDNS;.
			if (id_create_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_create_Ljava_net_InetAddress_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/net/InetAddress;)Ljavax/jmdns/JmDNS;");
			try {
				JValue[] __args = new JValue [1];
				// The InetAddress wrapper's existing handle is passed as is, so no new reference
				// is made and none has to be freed afterwards.
				__args [0] = new JValue (p0);
				// As in the other overloads, the returned local reference is owned by the new
				// wrapper.
				global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_net_InetAddress_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Static ID of create(InetAddress, String), cached on first use.
		/// </summary>
		static IntPtr id_create_Ljava_net_InetAddress_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Ljava/net/InetAddress;Ljava/lang/String;)Ljavax/jmdns/JmDNS;", "")]
		public static global::Javax.Jmdns.JmDNS Create (global::Java.Net.InetAddress p0, string p1)
		{
			if (id_create_Ljava_net_InetAddress_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_net_InetAddress_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/net/InetAddress;Ljava/lang/String;)Ljavax/jmdns/JmDNS;");
			// Only the string argument needs a new Java reference; the address travels through its
			// wrapper's handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are placed in the order of the Java signature: address first, then
				// name.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The wrapper takes ownership of the returned reference through TransferLocalRef.
				global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_net_InetAddress_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the temporary string reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1);

		/// <summary>
		/// Cached delegate for getServiceInfo(String, String).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the two-string getServiceInfo. Each of the four overloads has its own
		/// handler and cache, because the JNI signatures differ.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings to .NET, calls the two-argument GetServiceInfo, and returns the
		/// result as a local reference.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference from the returned ServiceInfo; Java
			// receives it as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2);

		/// <summary>
		/// Cached delegate for getServiceInfo(String, String, boolean).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook whose delegate shape carries the Java boolean (Z) as a plain bool
		/// parameter.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Primitive Java values arrive by value, so p2 needs no conversion; only the two strings
		/// are copied.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2, long p3);

		/// <summary>
		/// Cached delegate for getServiceInfo(String, String, boolean, long).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the ZJ overload: Z is the boolean, J the long, both passed straight
		/// through.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Copies the two strings and forwards the bool and long unchanged to the four-argument
		/// override.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, long p2);

		/// <summary>
		/// Cached delegate for getServiceInfo(String, String, long).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the J overload. With a long (J) in third place instead of a boolean
		/// (Z), this delegate shape differs from the Z overload.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same flow as the other getServiceInfo callbacks, with a long third argument that passes
		/// through unchanged.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public abstract global::Javax.Jmdns.ServiceInfo[] List (string p0);

		/// <summary>
		/// Cached delegate for list(String).
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for list(String), whose return type [Ljavax/jmdns/ServiceInfo; is a Java
		/// array.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls List and turns the resulting .NET array into a Java array for the caller.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array of ServiceInfo from the .NET array and returns a
			// local reference to it.
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo[] List (string p0, long p1);

		/// <summary>
		/// Cached delegate for list(String, long).
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for list with a long (J) argument. The Func is env, receiver, string handle
		/// and long, returning a pointer.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same as the one-argument list callback, but also forwards the long.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0);

		/// <summary>
		/// Cached delegate for listBySubtype(String).
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for listBySubtype(String), which returns a java.util.Map.
		/// </summary>
		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls ListBySubtype and returns the dictionary to Java as a Map.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle gives Java a local reference to a Map matching the
			// .NET dictionary, keyed by string with ServiceInfo arrays as values.
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle ( __this.ListBySubtype (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public abstract global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0, long p1);

		/// <summary>
		/// Cached delegate for listBySubtype(String, long).
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the listBySubtype overload with a long argument.
		/// </summary>
		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}

		/// <summary>
		/// As the one-argument form, with the long forwarded by value.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected JmDNS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static ID of the Java no-argument constructor, used only when the instance's type is
		/// exactly JmDNS.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/constructor[@name='JmDNS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JmDNS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached before this body runs, for example when the
			// instance is being created for an existing Java object; in that case no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Chooses how the Java object is made. For any .NET subclass, the Java peer is
				// created for that subclass's type instead of for plain javax/jmdns/JmDNS, so Java
				// calls on it reach the .NET overrides.
				if (GetType () != typeof (JmDNS)) {
					// StartCreateInstance makes the Java object for the subclass with the
					// no-argument constructor signature ()V; TransferLocalRef lets this wrapper
					// own the returned reference.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Finishing is a separate step that runs the Java constructor after SetHandle,
					// so the .NET wrapper is already linked to the handle if Java calls back into
					// it during construction.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up as <init> with signature ()V, once per process.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but against the shared JmDNS class
				// reference and its constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor on the new object once the handle is set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='printServices' and count(parameter)=0]"
		[Register ("printServices", "()V", "GetPrintServicesHandler")]
		public abstract void PrintServices ();

		/// <summary>
		/// Cached delegate for printServices.
		/// </summary>
		static Delegate cb_printServices;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for printServices. It takes no arguments and returns nothing, so the Action
		/// has only the environment and receiver pointers.
		/// </summary>
		static Delegate GetPrintServicesHandler ()
		{
			if (cb_printServices == null)
				cb_printServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintServices);
			return cb_printServices;
		}

		/// <summary>
		/// Resolves the receiver and calls PrintServices; nothing is converted either way.
		/// </summary>
		static void n_PrintServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintServices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public abstract void RegisterService (global::Javax.Jmdns.ServiceInfo p0);

		/// <summary>
		/// Cached delegate for registerService.
		/// </summary>
		static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook binding Java registerService(ServiceInfo) to n_RegisterService for .NET
		/// subclasses.
		/// </summary>
		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Maps the ServiceInfo handle to its .NET wrapper and forwards it.
		/// </summary>
		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument's reference with Java; the wrapper does not take
			// it over.
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerServiceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public abstract bool RegisterServiceType (string p0);

		/// <summary>
		/// Cached delegate for registerServiceType.
		/// </summary>
		static Delegate cb_registerServiceType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for registerServiceType. Its Java boolean result (Z) maps to a Func
		/// returning bool.
		/// </summary>
		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the type string, calls RegisterServiceType and passes its bool straight back to
		/// Java.
		/// </summary>
		static bool n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A bool result needs no reference handling, unlike the object results of the other
			// callbacks.
			bool __ret = __this.RegisterServiceType (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public abstract void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1);

		/// <summary>
		/// Cached delegate for removeServiceListener.
		/// </summary>
		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for removeServiceListener, which mirrors addServiceListener in its
		/// arguments.
		/// </summary>
		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts the string and listener exactly as n_AddServiceListener does, then calls
		/// RemoveServiceListener.
		/// </summary>
		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener handle maps to a .NET object as in the add path, so an override can
			// compare it with a listener passed earlier.
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public abstract void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0);

		/// <summary>
		/// Cached delegate for removeServiceTypeListener.
		/// </summary>
		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for removeServiceTypeListener.
		/// </summary>
		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Maps the listener handle and forwards it to RemoveServiceTypeListener.
		/// </summary>
		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceTypeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void RequestServiceInfo (string p0, string p1);

		/// <summary>
		/// Cached delegate for requestServiceInfo(String, String).
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the two-string requestServiceInfo. Each of its four overloads has its
		/// own cache, as with getServiceInfo.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings and calls the void override; nothing is returned to Java.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public abstract void RequestServiceInfo (string p0, string p1, bool p2);

		/// <summary>
		/// Cached delegate for requestServiceInfo(String, String, boolean).
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook whose Action ends in a bool for the Java boolean (Z) parameter.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Strings are copied; the bool is forwarded by value.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public abstract void RequestServiceInfo (string p0, string p1, bool p2, long p3);

		/// <summary>
		/// Cached delegate for requestServiceInfo(String, String, boolean, long).
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the ZJ overload, which takes both a bool and a long.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Copies the strings and forwards the bool and long unchanged.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public abstract void RequestServiceInfo (string p0, string p1, long p2);

		/// <summary>
		/// Cached delegate for requestServiceInfo(String, String, long).
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for the J overload, whose third parameter is the long rather than a
		/// boolean.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same flow as the other requestServiceInfo callbacks, with a long third argument.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.JmDNS.Delegate']]"
		[Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public abstract global::Javax.Jmdns.JmDNS.IDelegate SetDelegate (global::Javax.Jmdns.JmDNS.IDelegate p0);

		/// <summary>
		/// Cached delegate for setDelegate.
		/// </summary>
		static Delegate cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for setDelegate, which both takes and returns a JmDNS$Delegate.
		/// </summary>
		static Delegate GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler ()
		{
			if (cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == null)
				cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_);
			return cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		}

		/// <summary>
		/// Maps the incoming Delegate handle, calls SetDelegate, and returns whatever it returns as
		/// a new local reference.
		/// </summary>
		static IntPtr n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is mapped to an IDelegate; a Java-implemented delegate comes back
			// wrapped by IDelegateInvoker.
			global::Javax.Jmdns.JmDNS.IDelegate p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is turned into a local reference for Java; if the override returns null,
			// the handle returned is zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDelegate (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterAllServices' and count(parameter)=0]"
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public abstract void UnregisterAllServices ();

		/// <summary>
		/// Cached delegate for unregisterAllServices.
		/// </summary>
		static Delegate cb_unregisterAllServices;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for unregisterAllServices, which has no arguments and no result.
		/// </summary>
		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}

		/// <summary>
		/// Resolves the receiver and calls UnregisterAllServices.
		/// </summary>
		static void n_UnregisterAllServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAllServices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public abstract void UnregisterService (global::Javax.Jmdns.ServiceInfo p0);

		/// <summary>
		/// Cached delegate for unregisterService.
		/// </summary>
		static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook binding Java unregisterService(ServiceInfo) to n_UnregisterService.
		/// </summary>
		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Mirrors n_RegisterService: maps the ServiceInfo handle without taking it over, then
		/// calls UnregisterService.
		/// </summary>
		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the same wrapper a matching register call would have received for the same
			// Java object.
			__this.UnregisterService (p0);
		}
#pragma warning restore 0169

	}
}
