/*
 * Exposes the Java class javax.jmdns.impl.ServiceInfoImpl to managed code through JNI. The public
 * constructors create the Java object and bind it to this peer's Handle. Instance members look up
 * a Java method ID once, cache it in a static field, call it on Handle and convert the result to a
 * managed value. When a managed subclass overrides a member, Java reaches that override through a
 * static n_ callback, whose delegate is built by the Get...Handler method named in the member's
 * Register attribute. Nested types wrap the Java interface ServiceInfoImpl$Delegate and the Java
 * class ServiceInfoImpl$ServiceInfoState in the same way.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using System.Collections;

namespace Javax.Jmdns.Impl
{
	/// <summary>
	/// Binds this managed type to the Java class javax/jmdns/impl/ServiceInfoImpl. DoNotGenerateAcw
	/// stops a Java callable wrapper from being emitted for it, because the Java class already
	/// exists and is used as it is.
	/// </summary>
	[Register ("javax/jmdns/impl/ServiceInfoImpl", DoNotGenerateAcw = true)]
	public class ServiceInfoImpl : ServiceInfo, IDNSStatefulObject
	{
		/// <summary>
		/// Cached JNI reference to the Java class, shared by all instances. It stays IntPtr.Zero
		/// until the first read of class_ref fills it through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class lazily and returns the cached reference after the first lookup. Every
		/// instance method-ID lookup, every non-virtual call and both static decoders go through
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/ServiceInfoImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose method bodies are invoked with the CallNonvirtual* functions when the
		/// runtime type is a managed subclass. This pins those calls to the Java ServiceInfoImpl
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this value. Only an exact ServiceInfoImpl instance uses
		/// ordinary virtual JNI calls, because then no managed override exists that could be
		/// re-entered.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceInfoImpl); }
		}

		/// <summary>
		/// Binds a peer to a Java object that already exists, for example one returned from a Java
		/// call. transfer states whether the peer takes over the given reference or leaves it with
		/// its owner.
		/// </summary>
		protected ServiceInfoImpl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor that takes three strings, three ints, a boolean and a
		/// string. It is zero until the first base-class construction looks it up, and later
		/// constructions reuse it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;
		/// <summary>
		/// Records the JNI signature of the Java constructor that this overload maps to.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V", "")]
		public ServiceInfoImpl (string type, string name, string subtype, int port, int weight, int priority, bool persistent, string text)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, as when Java itself created
			// the instance and the runtime is now building its managed peer. Returning here keeps
			// a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument string becomes a Java string local reference. All four are released
			// after construction in either branch, so any new exit path must delete them too.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subtype = JNIEnv.NewString (subtype);
			IntPtr native_text = JNIEnv.NewString (text);
			// Subclass case: the Java object must be an instance of the subclass's own Java type,
			// so that Java calls to overridden members reach the managed overrides. The
			// constructor is found by signature on that type, because the cached ID belongs to
			// ServiceInfoImpl.
			if (GetType () != typeof (ServiceInfoImpl)) {
				// StartCreateInstance allocates the object without running a constructor.
				// SetHandle with TransferLocalRef makes the returned local reference this peer's
				// handle and takes ownership of it.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V",
						new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text)),
					JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is now bound to Handle. Splitting
				// allocation from construction means any override the constructor calls can
				// already find this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V",
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text));
				// The argument references are local to this call and can be released now. The Java
				// object holds its own references to whatever it kept.
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_subtype);
				JNIEnv.DeleteLocalRef (native_text);
				return;
			}

			// Base-class case: the ID is cached in the static field, so only the first exact
			// ServiceInfoImpl construction pays for the lookup.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V");
			// Allocates the object the same way as above, but against class_ref, and adopts the
			// local reference as Handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_,
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text)),
				JniHandleOwnership.TransferLocalRef);
			// Runs the constructor through the cached ID, with the primitive values passed by
			// value in JValue.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_,
				new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text));
			// Same cleanup as in the subclass branch. Without it, every construction would leak
			// one local reference per string.
			JNIEnv.DeleteLocalRef (native_type);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_subtype);
			JNIEnv.DeleteLocalRef (native_text);
		}

		/// <summary>
		/// Method ID for the constructor that takes a qualified-name map, three ints, the
		/// persistence flag and a property map.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Map_IIIZLjava_util_Map_;
		[Register (".ctor", "(Ljava/util/Map;IIIZLjava/util/Map;)V", "")]
		public ServiceInfoImpl (IDictionary<ServiceInfo.Fields, string> qualifiedNameMap, int port, int weight, int priority, bool persistent, IDictionary<string, object> props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to an existing Java object, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both dictionaries become local references to java.util.Map objects for the Java
			// constructor. They are deleted after the call in both branches.
			IntPtr native_qualifiedNameMap = JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (qualifiedNameMap);
			IntPtr native_props = JavaDictionary<string, object>.ToLocalJniHandle (props);
			// Subclass case, as in the string overload: the Java object is created as the
			// subclass's Java type, found by signature.
			if (GetType () != typeof (ServiceInfoImpl)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;IIIZLjava/util/Map;)V",
						new JValue (native_qualifiedNameMap), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props)),
					JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle, so Handle is valid if the
				// constructor calls back into overridden members.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;IIIZLjava/util/Map;)V",
					new JValue (native_qualifiedNameMap), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props));
				// Releases the map references once the constructor has returned.
				JNIEnv.DeleteLocalRef (native_qualifiedNameMap);
				JNIEnv.DeleteLocalRef (native_props);
				return;
			}

			// Lazy lookup of the cached constructor ID, which is needed only for exact
			// ServiceInfoImpl instances.
			if (id_ctor_Ljava_util_Map_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_ctor_Ljava_util_Map_IIIZLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;IIIZLjava/util/Map;)V");
			// Allocates the Java ServiceInfoImpl and adopts the local reference as Handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_IIIZLjava_util_Map_,
					new JValue (native_qualifiedNameMap), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props)),
				JniHandleOwnership.TransferLocalRef);
			// Invokes the constructor with the two map references and the primitive values.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_IIIZLjava_util_Map_,
				new JValue (native_qualifiedNameMap), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props));
			// Releases both map references. The Java object keeps whatever it needs through its
			// own references.
			JNIEnv.DeleteLocalRef (native_qualifiedNameMap);
			JNIEnv.DeleteLocalRef (native_props);
			// Keeps both managed dictionaries reachable until the Java constructor has returned,
			// so nothing behind the map references is collected during the call.
			GC.KeepAlive (qualifiedNameMap);
			GC.KeepAlive (props);
		}

		/// <summary>
		/// Method ID for the constructor whose last argument is a raw byte[] text block instead of
		/// a string.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V", "")]
		public ServiceInfoImpl (string type, string name, string subtype, int port, int weight, int priority, bool persistent, byte[] text)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become Java string local references, released once the constructor
			// returns.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subtype = JNIEnv.NewString (subtype);
			// A new Java byte[] is filled from text. Its local reference is kept until the bytes
			// have been copied back below.
			IntPtr native_text = JNIEnv.NewArray (text);
			// Subclass case: the object is created as the subclass's Java type, and its
			// constructor is found by signature.
			if (GetType () != typeof (ServiceInfoImpl)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V",
						new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text)),
					JniHandleOwnership.TransferLocalRef);
				// The constructor runs after the handle is bound, so callbacks during construction
				// can find this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V",
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text));
				// The string references can be released straight away.
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_subtype);
				// The Java constructor may have changed its array, so CopyArray writes those bytes
				// back into text and the array reference is then released. When text is null,
				// nothing is copied back and no array reference is deleted.
				if (text != null) {
					JNIEnv.CopyArray (native_text, text);
					JNIEnv.DeleteLocalRef (native_text);
				}
				return;
			}

			// The first exact ServiceInfoImpl construction with byte text fills this cached ID.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V");
			// Allocates the base Java object and adopts its reference as Handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB,
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text)),
				JniHandleOwnership.TransferLocalRef);
			// Runs the byte[] constructor on the bound handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB,
				new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_text));
			// Releases the three string references.
			JNIEnv.DeleteLocalRef (native_type);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_subtype);
			// Same copy-back as in the subclass branch. For example, if Java changed byte 0 of its
			// array, text[0] holds the new value after this step.
			if (text != null) {
				JNIEnv.CopyArray (native_text, text);
				JNIEnv.DeleteLocalRef (native_text);
			}
			// Keeps text reachable until the copy-back has finished.
			GC.KeepAlive (text);
		}

		/// <summary>
		/// Method ID for the constructor that takes three strings, three ints, the flag and a
		/// property map.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V", "")]
		public ServiceInfoImpl (string type, string name, string subtype, int port, int weight, int priority, bool persistent, IDictionary<string, object> props)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new object is created when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// The strings and the property map are converted to local references, which are
			// released after construction in both branches.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subtype = JNIEnv.NewString (subtype);
			IntPtr native_props = JavaDictionary<string, object>.ToLocalJniHandle (props);
			// Subclass case: the Java object is created as the subclass's own Java type.
			if (GetType () != typeof (ServiceInfoImpl)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V",
						new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props)),
					JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after the handle has been set.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V",
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props));
				// Releases all four argument references.
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_subtype);
				JNIEnv.DeleteLocalRef (native_props);
				return;
			}

			// Lazy lookup of the cached constructor ID for the base-class path.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V");
			// Allocates the Java ServiceInfoImpl and adopts its reference as Handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_,
					new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props)),
				JniHandleOwnership.TransferLocalRef);
			// Constructs the object through the cached ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_,
				new JValue (native_type), new JValue (native_name), new JValue (native_subtype), new JValue (port), new JValue (weight), new JValue (priority), new JValue (persistent), new JValue (native_props));
			// Releases the string and map references after the call.
			JNIEnv.DeleteLocalRef (native_type);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_subtype);
			JNIEnv.DeleteLocalRef (native_props);
			// Keeps props reachable until the Java constructor returns.
			GC.KeepAlive (props);
		}

		/// <summary>
		/// Delegate cache for the getAddress callback, built on the first request and then reused.
		/// Holding it in a static field also stops the delegate from being collected while native
		/// code can still call it.
		/// </summary>
		static Delegate cb_getAddress;
		/// <summary>
		/// Named as the connector in the Address getter's Register attribute. The runtime calls it
		/// by that name when a managed subclass overrides Address, so renaming it breaks the
		/// override.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Entry point for Java calls to getAddress on a subclassed instance. It finds the managed
		/// peer for native__this with DoNotTransfer, because Java still owns that reference. It
		/// then reads the overridden Address and returns it as a new local reference for Java to
		/// consume.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Address);
		}

		/// <summary>
		/// Method ID for getAddress, looked up on first access.
		/// </summary>
		static IntPtr id_getAddress;
		/// <summary>
		/// Obsolete marks the getter as deprecated, so managed callers get a build warning.
		/// </summary>
		[Obsolete ("deprecated")]
		public override global::Java.Net.InetAddress Address {
			// Register names the Java method, its signature and the connector handler. This links
			// the getter to getAddress for overrides.
			[Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")]
			get {
				// Looks the ID up once; later reads reuse it.
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/net/InetAddress;");
				// Exact ServiceInfoImpl instances use a normal virtual call. For a managed
				// subclass, a virtual call would dispatch to the subclass's Java type and back
				// into its managed override, and a base.Address call from that override would then
				// recurse. The call is therefore non-virtual on ThresholdClass. The returned local
				// reference is handed to the InetAddress wrapper with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getApplication callback, built once and kept alive in this field.
		/// </summary>
		static Delegate cb_getApplication;
		/// <summary>
		/// Connector named in the Application getter's Register attribute.
		/// </summary>
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		/// <summary>
		/// Called from Java on subclassed instances. It returns the overridden Application as a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Application);
		}

		/// <summary>
		/// Method ID for getApplication, zero until first use.
		/// </summary>
		static IntPtr id_getApplication;
		public override string Application {
			[Register ("getApplication", "()Ljava/lang/String;", "GetGetApplicationHandler")]
			get {
				// Looks up getApplication the first time the property is read.
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Ljava/lang/String;");
				// Uses a virtual call for exact ServiceInfoImpl and a non-virtual call on
				// ThresholdClass for subclasses. GetString turns the returned Java string into a
				// managed string and releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getApplication), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getDns callback.
		/// </summary>
		static Delegate cb_getDns;
		/// <summary>
		/// Connector for the Dns getter, named in its Register attribute.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Java-side entry for getDns overrides. It resolves the peer and hands back the overridden
		/// Dns as a new local reference.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}

		/// <summary>
		/// Delegate cache for the setDns callback. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		/// <summary>
		/// Connector for the Dns setter, separate from the getter's connector.
		/// </summary>
		static Delegate GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Java-side entry for setDns overrides. It resolves the peer and the JmDNSImpl argument
		/// without taking ownership of either reference, then runs the managed setter.
		/// </summary>
		static void n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dns)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JmDNSImpl dns = global::Java.Lang.Object.GetObject<JmDNSImpl> (native_dns, JniHandleOwnership.DoNotTransfer);
			__this.Dns = dns;
		}

		/// <summary>
		/// Method IDs for the Dns getter and setter, cached separately because they are distinct
		/// Java methods.
		/// </summary>
		static IntPtr id_getDns;
		static IntPtr id_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
		/// <summary>
		/// Declared virtual rather than override, so Dns starts a new virtual slot in this class
		/// instead of overriding a ServiceInfo member.
		/// </summary>
		public virtual JmDNSImpl Dns {
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// The returned reference goes to a JmDNSImpl wrapper with TransferLocalRef. The
				// call is virtual or non-virtual under the same rule as the other members.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
			// Register links the setter to setDns and to its own connector handler.
			[Register ("setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			set {
				// Lazy lookup of the setDns ID.
				if (id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// JValue carries the handle of value. The call is virtual for the exact type and
				// non-virtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (value));
				else {
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (value));
					// Keeps value reachable until the non-virtual call returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDomain callback.
		/// </summary>
		static Delegate cb_getDomain;
		/// <summary>
		/// Connector for Domain overrides.
		/// </summary>
		static Delegate GetGetDomainHandler ()
		{
			if (cb_getDomain == null)
				cb_getDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomain);
			return cb_getDomain;
		}

		/// <summary>
		/// Java entry for getDomain overrides. The managed result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetDomain (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Domain);
		}

		/// <summary>
		/// Method ID for getDomain.
		/// </summary>
		static IntPtr id_getDomain;
		public override string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
			get {
				// The first access resolves getDomain on class_ref.
				if (id_getDomain == IntPtr.Zero)
					id_getDomain = JNIEnv.GetMethodID (class_ref, "getDomain", "()Ljava/lang/String;");
				// The result is read as a managed string and its local reference is released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDomain), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDomain), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for hasData. The callback returns a bool, which goes back to Java as a
		/// jboolean with no reference to manage.
		/// </summary>
		static Delegate cb_hasData;
		/// <summary>
		/// Connector for HasData overrides.
		/// </summary>
		static Delegate GetHasDataHandler ()
		{
			if (cb_hasData == null)
				cb_hasData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasData);
			return cb_hasData;
		}

		/// <summary>
		/// Java entry for hasData overrides. The bool result needs no conversion.
		/// </summary>
		static bool n_HasData (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasData;
		}

		/// <summary>
		/// Method ID for hasData.
		/// </summary>
		static IntPtr id_hasData;
		public override bool HasData {
			[Register ("hasData", "()Z", "GetHasDataHandler")]
			get {
				if (id_hasData == IntPtr.Zero)
					id_hasData = JNIEnv.GetMethodID (class_ref, "hasData", "()Z");
				// Boolean results need no reference handling; only the choice between a virtual
				// and a non-virtual call applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasData);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasData);
			}
		}

		/// <summary>
		/// Delegate cache for the getHostAddress callback.
		/// </summary>
		static Delegate cb_getHostAddress;
		/// <summary>
		/// Connector for HostAddress overrides.
		/// </summary>
		static Delegate GetGetHostAddressHandler ()
		{
			if (cb_getHostAddress == null)
				cb_getHostAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddress);
			return cb_getHostAddress;
		}

		/// <summary>
		/// Java entry for getHostAddress overrides. It returns the managed value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetHostAddress (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HostAddress);
		}

		/// <summary>
		/// Method ID for getHostAddress.
		/// </summary>
		static IntPtr id_getHostAddress;
		[Obsolete ("deprecated")]
		public override string HostAddress {
			[Register ("getHostAddress", "()Ljava/lang/String;", "GetGetHostAddressHandler")]
			get {
				if (id_getHostAddress == IntPtr.Zero)
					id_getHostAddress = JNIEnv.GetMethodID (class_ref, "getHostAddress", "()Ljava/lang/String;");
				// Virtual for exact instances, non-virtual for subclasses. The Java string is
				// converted to a managed string and its reference freed.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getInet4Address callback.
		/// </summary>
		static Delegate cb_getInet4Address;
		/// <summary>
		/// Connector for Inet4Address overrides.
		/// </summary>
		static Delegate GetGetInet4AddressHandler ()
		{
			if (cb_getInet4Address == null)
				cb_getInet4Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Address);
			return cb_getInet4Address;
		}

		/// <summary>
		/// Java entry for getInet4Address overrides. The overridden value goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetInet4Address (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inet4Address);
		}

		/// <summary>
		/// Method ID for getInet4Address.
		/// </summary>
		static IntPtr id_getInet4Address;
		[Obsolete ("deprecated")]
		public override global::Java.Net.Inet4Address Inet4Address {
			[Register ("getInet4Address", "()Ljava/net/Inet4Address;", "GetGetInet4AddressHandler")]
			get {
				if (id_getInet4Address == IntPtr.Zero)
					id_getInet4Address = JNIEnv.GetMethodID (class_ref, "getInet4Address", "()Ljava/net/Inet4Address;");
				// The result is wrapped as an Inet4Address, and the wrapper takes over the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet4Address> (JNIEnv.CallObjectMethod (Handle, id_getInet4Address), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet4Address> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet4Address), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getInet6Address callback.
		/// </summary>
		static Delegate cb_getInet6Address;
		/// <summary>
		/// Connector for Inet6Address overrides.
		/// </summary>
		static Delegate GetGetInet6AddressHandler ()
		{
			if (cb_getInet6Address == null)
				cb_getInet6Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Address);
			return cb_getInet6Address;
		}

		/// <summary>
		/// Java entry for getInet6Address overrides, returning a new local reference.
		/// </summary>
		static IntPtr n_GetInet6Address (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inet6Address);
		}

		/// <summary>
		/// Method ID for getInet6Address.
		/// </summary>
		static IntPtr id_getInet6Address;
		[Obsolete ("deprecated")]
		public override global::Java.Net.Inet6Address Inet6Address {
			[Register ("getInet6Address", "()Ljava/net/Inet6Address;", "GetGetInet6AddressHandler")]
			get {
				if (id_getInet6Address == IntPtr.Zero)
					id_getInet6Address = JNIEnv.GetMethodID (class_ref, "getInet6Address", "()Ljava/net/Inet6Address;");
				// The result is wrapped as an Inet6Address with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet6Address> (JNIEnv.CallObjectMethod (Handle, id_getInet6Address), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet6Address> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet6Address), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getInetAddress callback. It is kept apart from getAddress even
		/// though both return InetAddress, because each Java method has its own connector.
		/// </summary>
		static Delegate cb_getInetAddress;
		/// <summary>
		/// Connector for InetAddress overrides.
		/// </summary>
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		/// <summary>
		/// Java entry for getInetAddress overrides.
		/// </summary>
		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}

		/// <summary>
		/// Method ID for getInetAddress.
		/// </summary>
		static IntPtr id_getInetAddress;
		[Obsolete ("deprecated")]
		public override global::Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// The call is virtual or non-virtual under the ThresholdType test, and the result
				// is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isAnnounced callback.
		/// </summary>
		static Delegate cb_isAnnounced;
		/// <summary>
		/// Connector for IsAnnounced overrides.
		/// </summary>
		static Delegate GetIsAnnouncedHandler ()
		{
			if (cb_isAnnounced == null)
				cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
			return cb_isAnnounced;
		}

		/// <summary>
		/// Java entry for isAnnounced on subclassed instances. It returns the override's bool.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}

		/// <summary>
		/// Method ID for isAnnounced.
		/// </summary>
		static IntPtr id_isAnnounced;
		/// <summary>
		/// Declared virtual, so IsAnnounced is introduced in this class rather than overriding
		/// ServiceInfo.
		/// </summary>
		public virtual bool IsAnnounced {
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				// A boolean JNI call, dispatched by the ThresholdType comparison.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnounced);
			}
		}

		/// <summary>
		/// Delegate cache for the isAnnouncing callback.
		/// </summary>
		static Delegate cb_isAnnouncing;
		/// <summary>
		/// Connector for IsAnnouncing overrides.
		/// </summary>
		static Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		/// <summary>
		/// Java entry for isAnnouncing overrides.
		/// </summary>
		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}

		/// <summary>
		/// Method ID for isAnnouncing.
		/// </summary>
		static IntPtr id_isAnnouncing;
		public virtual bool IsAnnouncing {
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				// Virtual call for the exact type, non-virtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Delegate cache for the isCanceled callback.
		/// </summary>
		static Delegate cb_isCanceled;
		/// <summary>
		/// Connector for IsCanceled overrides.
		/// </summary>
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Java entry for isCanceled overrides.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}

		/// <summary>
		/// Method ID for isCanceled.
		/// </summary>
		static IntPtr id_isCanceled;
		public virtual bool IsCanceled {
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// Boolean JNI call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceled);
			}
		}

		/// <summary>
		/// Delegate cache for the isCanceling callback.
		/// </summary>
		static Delegate cb_isCanceling;
		/// <summary>
		/// Connector for IsCanceling overrides.
		/// </summary>
		static Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		/// <summary>
		/// Java entry for isCanceling overrides.
		/// </summary>
		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}

		/// <summary>
		/// Method ID for isCanceling.
		/// </summary>
		static IntPtr id_isCanceling;
		public virtual bool IsCanceling {
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceling);
			}
		}

		/// <summary>
		/// Delegate cache for the isClosed callback.
		/// </summary>
		static Delegate cb_isClosed;
		/// <summary>
		/// Connector for IsClosed overrides.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Java entry for isClosed overrides.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}

		/// <summary>
		/// Method ID for isClosed.
		/// </summary>
		static IntPtr id_isClosed;
		public virtual bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				// Boolean JNI call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosed);
			}
		}

		/// <summary>
		/// Delegate cache for the isClosing callback.
		/// </summary>
		static Delegate cb_isClosing;
		/// <summary>
		/// Connector for IsClosing overrides.
		/// </summary>
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		/// <summary>
		/// Java entry for isClosing overrides.
		/// </summary>
		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}

		/// <summary>
		/// Method ID for isClosing.
		/// </summary>
		static IntPtr id_isClosing;
		public virtual bool IsClosing {
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				// Virtual for the exact type, non-virtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosing);
			}
		}

		/// <summary>
		/// Delegate cache for the isPersistent callback.
		/// </summary>
		static Delegate cb_isPersistent;
		/// <summary>
		/// Connector for IsPersistent overrides.
		/// </summary>
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
			return cb_isPersistent;
		}

		/// <summary>
		/// Java entry for isPersistent overrides.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPersistent;
		}

		/// <summary>
		/// Method ID for isPersistent.
		/// </summary>
		static IntPtr id_isPersistent;
		/// <summary>
		/// Unlike the other state queries here, this one overrides a ServiceInfo member.
		/// </summary>
		public override bool IsPersistent {
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");
				// Boolean JNI call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPersistent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isPersistent);
			}
		}

		/// <summary>
		/// Delegate cache for the isProbing callback.
		/// </summary>
		static Delegate cb_isProbing;
		/// <summary>
		/// Connector for IsProbing overrides.
		/// </summary>
		static Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}

		/// <summary>
		/// Java entry for isProbing overrides.
		/// </summary>
		static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProbing;
		}

		/// <summary>
		/// Method ID for isProbing.
		/// </summary>
		static IntPtr id_isProbing;
		public virtual bool IsProbing {
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isProbing);
			}
		}

		/// <summary>
		/// Delegate cache for the getKey callback.
		/// </summary>
		static Delegate cb_getKey;
		/// <summary>
		/// Connector for Key overrides.
		/// </summary>
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Java entry for getKey overrides, returning a new Java string.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Key);
		}

		/// <summary>
		/// Method ID for getKey.
		/// </summary>
		static IntPtr id_getKey;
		public override string Key {
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				// The Java string result is converted to a managed string and its local reference
				// is released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getName callback.
		/// </summary>
		static Delegate cb_getName;
		/// <summary>
		/// Connector for Name overrides.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java entry for getName overrides, returning a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		/// <summary>
		/// Method ID for getName.
		/// </summary>
		static IntPtr id_getName;
		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The call is virtual or non-virtual by runtime type, and the string reference is
				// consumed by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getNiceTextString callback.
		/// </summary>
		static Delegate cb_getNiceTextString;
		/// <summary>
		/// Connector for NiceTextString overrides.
		/// </summary>
		static Delegate GetGetNiceTextStringHandler ()
		{
			if (cb_getNiceTextString == null)
				cb_getNiceTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNiceTextString);
			return cb_getNiceTextString;
		}

		/// <summary>
		/// Java entry for getNiceTextString overrides.
		/// </summary>
		static IntPtr n_GetNiceTextString (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NiceTextString);
		}

		/// <summary>
		/// Method ID for getNiceTextString.
		/// </summary>
		static IntPtr id_getNiceTextString;
		public override string NiceTextString {
			[Register ("getNiceTextString", "()Ljava/lang/String;", "GetGetNiceTextStringHandler")]
			get {
				if (id_getNiceTextString == IntPtr.Zero)
					id_getNiceTextString = JNIEnv.GetMethodID (class_ref, "getNiceTextString", "()Ljava/lang/String;");
				// String result, converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNiceTextString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNiceTextString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPort callback. The Func returns int, which goes back to Java
		/// as a jint.
		/// </summary>
		static Delegate cb_getPort;
		/// <summary>
		/// Connector for Port overrides.
		/// </summary>
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
			return cb_getPort;
		}

		/// <summary>
		/// Java entry for getPort overrides. No reference handling is needed for the int.
		/// </summary>
		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Port;
		}

		/// <summary>
		/// Method ID for getPort.
		/// </summary>
		static IntPtr id_getPort;
		public override int Port {
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get {
				if (id_getPort == IntPtr.Zero)
					id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");
				// An int JNI call; only the dispatch choice varies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPort);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPort);
			}
		}

		/// <summary>
		/// Delegate cache for the getPriority callback.
		/// </summary>
		static Delegate cb_getPriority;
		/// <summary>
		/// Connector for Priority overrides.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Java entry for getPriority overrides.
		/// </summary>
		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}

		/// <summary>
		/// Method ID for getPriority.
		/// </summary>
		static IntPtr id_getPriority;
		public override int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				// An int JNI call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPriority);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPriority);
			}
		}

		/// <summary>
		/// Delegate cache for the getPropertyNames callback.
		/// </summary>
		static Delegate cb_getPropertyNames;
		/// <summary>
		/// Connector for PropertyNames overrides.
		/// </summary>
		static Delegate GetGetPropertyNamesHandler ()
		{
			if (cb_getPropertyNames == null)
				cb_getPropertyNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyNames);
			return cb_getPropertyNames;
		}

		/// <summary>
		/// Java entry for getPropertyNames overrides. The managed enumeration goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetPropertyNames (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PropertyNames);
		}

		/// <summary>
		/// Method ID for getPropertyNames.
		/// </summary>
		static IntPtr id_getPropertyNames;
		public override global::Java.Util.IEnumeration PropertyNames {
			[Register ("getPropertyNames", "()Ljava/util/Enumeration;", "GetGetPropertyNamesHandler")]
			get {
				if (id_getPropertyNames == IntPtr.Zero)
					id_getPropertyNames = JNIEnv.GetMethodID (class_ref, "getPropertyNames", "()Ljava/util/Enumeration;");
				// The returned java.util.Enumeration is wrapped as IEnumeration, and the wrapper
				// takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getPropertyNames), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyNames), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getProtocol callback.
		/// </summary>
		static Delegate cb_getProtocol;
		/// <summary>
		/// Connector for Protocol overrides.
		/// </summary>
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		/// <summary>
		/// Java entry for getProtocol overrides.
		/// </summary>
		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Protocol);
		}

		/// <summary>
		/// Method ID for getProtocol.
		/// </summary>
		static IntPtr id_getProtocol;
		public override string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");
				// String result, converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getProtocol), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getQualifiedName callback.
		/// </summary>
		static Delegate cb_getQualifiedName;
		/// <summary>
		/// Connector for QualifiedName overrides.
		/// </summary>
		static Delegate GetGetQualifiedNameHandler ()
		{
			if (cb_getQualifiedName == null)
				cb_getQualifiedName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedName);
			return cb_getQualifiedName;
		}

		/// <summary>
		/// Java entry for getQualifiedName overrides.
		/// </summary>
		static IntPtr n_GetQualifiedName (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QualifiedName);
		}

		/// <summary>
		/// Method ID for getQualifiedName.
		/// </summary>
		static IntPtr id_getQualifiedName;
		public override string QualifiedName {
			[Register ("getQualifiedName", "()Ljava/lang/String;", "GetGetQualifiedNameHandler")]
			get {
				if (id_getQualifiedName == IntPtr.Zero)
					id_getQualifiedName = JNIEnv.GetMethodID (class_ref, "getQualifiedName", "()Ljava/lang/String;");
				// The call is virtual or non-virtual by runtime type, and the result is read as a
				// managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQualifiedName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQualifiedName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getQualifiedNameMap callback.
		/// </summary>
		static Delegate cb_getQualifiedNameMap;
		/// <summary>
		/// Connector for QualifiedNameMap overrides.
		/// </summary>
		static Delegate GetGetQualifiedNameMapHandler ()
		{
			if (cb_getQualifiedNameMap == null)
				cb_getQualifiedNameMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedNameMap);
			return cb_getQualifiedNameMap;
		}

		/// <summary>
		/// Java entry for getQualifiedNameMap overrides. The managed dictionary goes back to Java
		/// as a local java.util.Map reference.
		/// </summary>
		static IntPtr n_GetQualifiedNameMap (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (__this.QualifiedNameMap);
		}

		/// <summary>
		/// Method ID for getQualifiedNameMap.
		/// </summary>
		static IntPtr id_getQualifiedNameMap;
		public override IDictionary<ServiceInfo.Fields, string> QualifiedNameMap {
			[Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
			get {
				if (id_getQualifiedNameMap == IntPtr.Zero)
					id_getQualifiedNameMap = JNIEnv.GetMethodID (class_ref, "getQualifiedNameMap", "()Ljava/util/Map;");
				// The returned java.util.Map is exposed as an IDictionary keyed by
				// ServiceInfo.Fields, and the wrapper takes over the local reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getServer callback.
		/// </summary>
		static Delegate cb_getServer;
		/// <summary>
		/// Connector for Server overrides.
		/// </summary>
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		/// <summary>
		/// Java entry for getServer overrides.
		/// </summary>
		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Server);
		}

		/// <summary>
		/// Method ID for getServer.
		/// </summary>
		static IntPtr id_getServer;
		public override string Server {
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				if (id_getServer == IntPtr.Zero)
					id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");
				// String result, converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServer), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSubtype callback.
		/// </summary>
		static Delegate cb_getSubtype;
		/// <summary>
		/// Connector for Subtype overrides.
		/// </summary>
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
			return cb_getSubtype;
		}

		/// <summary>
		/// Java entry for getSubtype overrides.
		/// </summary>
		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Subtype);
		}

		/// <summary>
		/// Method ID for getSubtype.
		/// </summary>
		static IntPtr id_getSubtype;
		public override string Subtype {
			[Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
			get {
				if (id_getSubtype == IntPtr.Zero)
					id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()Ljava/lang/String;");
				// String result, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSubtype), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTextString callback.
		/// </summary>
		static Delegate cb_getTextString;
		/// <summary>
		/// Connector for TextString overrides.
		/// </summary>
		static Delegate GetGetTextStringHandler ()
		{
			if (cb_getTextString == null)
				cb_getTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextString);
			return cb_getTextString;
		}

		/// <summary>
		/// Java entry for getTextString overrides.
		/// </summary>
		static IntPtr n_GetTextString (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextString);
		}

		/// <summary>
		/// Method ID for getTextString.
		/// </summary>
		static IntPtr id_getTextString;
		[Obsolete ("deprecated")]
		public override string TextString {
			[Register ("getTextString", "()Ljava/lang/String;", "GetGetTextStringHandler")]
			get {
				if (id_getTextString == IntPtr.Zero)
					id_getTextString = JNIEnv.GetMethodID (class_ref, "getTextString", "()Ljava/lang/String;");
				// String result, converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTextString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTextString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getType callback. It is unrelated to the managed GetType() that
		/// the dispatch test uses.
		/// </summary>
		static Delegate cb_getType;
		/// <summary>
		/// Connector for Type overrides.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java entry for getType overrides. It reads the Type property, not GetType().
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		/// <summary>
		/// Method ID for getType.
		/// </summary>
		static IntPtr id_getType;
		public override string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// GetType() here is the managed runtime-type test. The Java getType is reached
				// only through id_getType.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTypeWithSubtype callback.
		/// </summary>
		static Delegate cb_getTypeWithSubtype;
		/// <summary>
		/// Connector for TypeWithSubtype overrides.
		/// </summary>
		static Delegate GetGetTypeWithSubtypeHandler ()
		{
			if (cb_getTypeWithSubtype == null)
				cb_getTypeWithSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeWithSubtype);
			return cb_getTypeWithSubtype;
		}

		/// <summary>
		/// Java entry for getTypeWithSubtype overrides.
		/// </summary>
		static IntPtr n_GetTypeWithSubtype (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeWithSubtype);
		}

		/// <summary>
		/// Method ID for getTypeWithSubtype.
		/// </summary>
		static IntPtr id_getTypeWithSubtype;
		public override string TypeWithSubtype {
			[Register ("getTypeWithSubtype", "()Ljava/lang/String;", "GetGetTypeWithSubtypeHandler")]
			get {
				if (id_getTypeWithSubtype == IntPtr.Zero)
					id_getTypeWithSubtype = JNIEnv.GetMethodID (class_ref, "getTypeWithSubtype", "()Ljava/lang/String;");
				// String result, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeWithSubtype), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTypeWithSubtype), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument getURL callback. The getURL overload that takes a
		/// protocol has its own cache, keyed by its signature.
		/// </summary>
		static Delegate cb_getURL;
		/// <summary>
		/// Connector for URL overrides.
		/// </summary>
		static Delegate GetGetURLHandler ()
		{
			if (cb_getURL == null)
				cb_getURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURL);
			return cb_getURL;
		}

		/// <summary>
		/// Java entry for the no-argument getURL on subclassed instances.
		/// </summary>
		static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.URL);
		}

		/// <summary>
		/// Method ID for the ()Ljava/lang/String; getURL signature only.
		/// </summary>
		static IntPtr id_getURL;
		[Obsolete ("deprecated")]
		public override string URL {
			[Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get {
				if (id_getURL == IntPtr.Zero)
					id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");
				// String result, converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getWeight callback.
		/// </summary>
		static Delegate cb_getWeight;
		/// <summary>
		/// Connector for Weight overrides.
		/// </summary>
		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
			return cb_getWeight;
		}

		/// <summary>
		/// Java entry for getWeight overrides.
		/// </summary>
		static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Weight;
		}

		/// <summary>
		/// Method ID for getWeight.
		/// </summary>
		static IntPtr id_getWeight;
		public override int Weight {
			[Register ("getWeight", "()I", "GetGetWeightHandler")]
			get {
				if (id_getWeight == IntPtr.Zero)
					id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");
				// An int JNI call, dispatched by runtime type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getWeight);
			}
		}

		/// <summary>
		/// Delegate cache for the advanceState callback, which takes a DNSTask and returns a bool.
		/// </summary>
		static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		/// <summary>
		/// Connector for AdvanceState overrides.
		/// </summary>
		static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Java entry for advanceState overrides. It resolves the peer and the task without taking
		/// either reference, and returns the override's result.
		/// </summary>
		static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask task = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_task, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AdvanceState (task);
			return __ret;
		}

		/// <summary>
		/// Method ID for advanceState.
		/// </summary>
		static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		[Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask task)
		{
			// Lazy lookup on the first call.
			if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");

			// The result is held so that task can be kept alive until after the call.
			bool __ret;
			// task passes its handle through JValue. The call is virtual for the exact type and
			// non-virtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (task));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (task));
			// Keeps task reachable until the Java call has returned, whichever branch ran.
			GC.KeepAlive (task);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the answers callback, which takes a bool, an int and a HostInfo and
		/// returns a reference.
		/// </summary>
		static Delegate cb_answers_ZILjavax_jmdns_impl_HostInfo_;
		/// <summary>
		/// Connector for Answers overrides.
		/// </summary>
		static Delegate GetAnswers_ZILjavax_jmdns_impl_HostInfo_Handler ()
		{
			if (cb_answers_ZILjavax_jmdns_impl_HostInfo_ == null)
				cb_answers_ZILjavax_jmdns_impl_HostInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr, IntPtr>) n_Answers_ZILjavax_jmdns_impl_HostInfo_);
			return cb_answers_ZILjavax_jmdns_impl_HostInfo_;
		}

		/// <summary>
		/// Java entry for answers overrides. The managed collection of DNSRecord is turned into a
		/// local java.util.Collection reference for the Java caller.
		/// </summary>
		static IntPtr n_Answers_ZILjavax_jmdns_impl_HostInfo_ (IntPtr jnienv, IntPtr native__this, bool unique, int ttl, IntPtr native_localHost)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			HostInfo localHost = global::Java.Lang.Object.GetObject<HostInfo> (native_localHost, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaCollection<DNSRecord>.ToLocalJniHandle (__this.Answers (unique, ttl, localHost));
			return __ret;
		}

		/// <summary>
		/// Method ID for answers.
		/// </summary>
		static IntPtr id_answers_ZILjavax_jmdns_impl_HostInfo_;
		[Register ("answers", "(ZILjavax/jmdns/impl/HostInfo;)Ljava/util/Collection;", "GetAnswers_ZILjavax_jmdns_impl_HostInfo_Handler")]
		public virtual ICollection<DNSRecord> Answers (bool unique, int ttl, HostInfo localHost)
		{
			// Lazy lookup on the first call.
			if (id_answers_ZILjavax_jmdns_impl_HostInfo_ == IntPtr.Zero)
				id_answers_ZILjavax_jmdns_impl_HostInfo_ = JNIEnv.GetMethodID (class_ref, "answers", "(ZILjavax/jmdns/impl/HostInfo;)Ljava/util/Collection;");

			// Holds the wrapped collection so localHost can be kept alive before returning.
			ICollection<DNSRecord> __ret;
			// unique and ttl travel as primitive JValues and localHost as its handle. The returned
			// Collection is wrapped as an ICollection of DNSRecord with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_answers_ZILjavax_jmdns_impl_HostInfo_, new JValue (unique), new JValue (ttl), new JValue (localHost)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_answers_ZILjavax_jmdns_impl_HostInfo_, new JValue (unique), new JValue (ttl), new JValue (localHost)), JniHandleOwnership.TransferLocalRef);
			// Keeps localHost reachable until after the call.
			GC.KeepAlive (localHost);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the associateWithTask callback, an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Connector for AssociateWithTask overrides.
		/// </summary>
		static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Java entry for associateWithTask overrides. It resolves the peer, the task and the state
		/// without taking their references.
		/// </summary>
		static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task, IntPtr native_state)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask task = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_task, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState state = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.AssociateWithTask (task, state);
		}

		/// <summary>
		/// Method ID for associateWithTask.
		/// </summary>
		static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		[Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask task, global::Javax.Jmdns.Impl.Constants.DNSState state)
		{
			// Lazy lookup on the first call.
			if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");

			// task and state pass their handles. The exact type uses a virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (task), new JValue (state));
			else {
				// Subclasses call the Java implementation non-virtually, then keep both arguments
				// reachable until that call returns.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (task), new JValue (state));
				GC.KeepAlive (task);
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Delegate cache for the cancelState callback.
		/// </summary>
		static Delegate cb_cancelState;
		/// <summary>
		/// Connector for CancelState overrides.
		/// </summary>
		static Delegate GetCancelStateHandler ()
		{
			if (cb_cancelState == null)
				cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
			return cb_cancelState;
		}

		/// <summary>
		/// Java entry for cancelState overrides, returning the override's bool.
		/// </summary>
		static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelState ();
		}

		/// <summary>
		/// Method ID for cancelState.
		/// </summary>
		static IntPtr id_cancelState;
		[Register ("cancelState", "()Z", "GetCancelStateHandler")]
		public virtual bool CancelState ()
		{
			if (id_cancelState == IntPtr.Zero)
				id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");

			// A boolean JNI call with no arguments, dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_cancelState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_cancelState);
		}

		/// <summary>
		/// Static method ID for checkQualifiedNameMap. Static methods cannot be overridden, so
		/// there is no callback and the Register connector is empty.
		/// </summary>
		static IntPtr id_checkQualifiedNameMap_Ljava_util_Map_;
		[Register ("checkQualifiedNameMap", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		protected static IDictionary<ServiceInfo.Fields, string> CheckQualifiedNameMap (IDictionary<ServiceInfo.Fields, string> qualifiedNameMap)
		{
			// Uses GetStaticMethodID, because checkQualifiedNameMap is a static Java method.
			if (id_checkQualifiedNameMap_Ljava_util_Map_ == IntPtr.Zero)
				id_checkQualifiedNameMap_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "checkQualifiedNameMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// Converts the argument to a local java.util.Map reference, which is deleted after the
			// call.
			IntPtr native_qualifiedNameMap = JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (qualifiedNameMap);
			// A static call on class_ref with no ThresholdType test, since there is no instance to
			// dispatch on. The returned map is wrapped with TransferLocalRef.
			IDictionary<ServiceInfo.Fields, string> __ret = JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_checkQualifiedNameMap_Ljava_util_Map_, new JValue (native_qualifiedNameMap)), JniHandleOwnership.TransferLocalRef);
			// Releases the argument reference once the result is wrapped.
			JNIEnv.DeleteLocalRef (native_qualifiedNameMap);
			// Keeps the managed dictionary reachable until the static call has finished.
			GC.KeepAlive (qualifiedNameMap);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the closeState callback.
		/// </summary>
		static Delegate cb_closeState;
		/// <summary>
		/// Connector for CloseState overrides.
		/// </summary>
		static Delegate GetCloseStateHandler ()
		{
			if (cb_closeState == null)
				cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
			return cb_closeState;
		}

		/// <summary>
		/// Java entry for closeState overrides.
		/// </summary>
		static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseState ();
		}

		/// <summary>
		/// Method ID for closeState.
		/// </summary>
		static IntPtr id_closeState;
		[Register ("closeState", "()Z", "GetCloseStateHandler")]
		public virtual bool CloseState ()
		{
			if (id_closeState == IntPtr.Zero)
				id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");

			// A boolean JNI call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_closeState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_closeState);
		}

		/// <summary>
		/// Static method ID for decodeQualifiedNameMap. It has no callback because static methods
		/// cannot be overridden.
		/// </summary>
		static IntPtr id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[Register ("decodeQualifiedNameMap", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static IDictionary<ServiceInfo.Fields, string> DecodeQualifiedNameMap (string type, string name, string subtype)
		{
			// Lazy static-method lookup on class_ref.
			if (id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decodeQualifiedNameMap", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;");
			// The three strings become Java string local references, released after the call.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subtype = JNIEnv.NewString (subtype);
			// A static call whose returned java.util.Map is wrapped as an IDictionary keyed by
			// ServiceInfo.Fields.
			IDictionary<ServiceInfo.Fields, string> __ret = JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_type), new JValue (native_name), new JValue (native_subtype)), JniHandleOwnership.TransferLocalRef);
			// Releases the string references. The returned map does not depend on them staying
			// alive here.
			JNIEnv.DeleteLocalRef (native_type);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_subtype);
			return __ret;
		}

		/// <summary>
		/// Static method ID for decodeQualifiedNameMapForType, the one-string variant.
		/// </summary>
		static IntPtr id_decodeQualifiedNameMapForType_Ljava_lang_String_;
		[Register ("decodeQualifiedNameMapForType", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static IDictionary<ServiceInfo.Fields, string> DecodeQualifiedNameMapForType (string type)
		{
			// Lazy static-method lookup.
			if (id_decodeQualifiedNameMapForType_Ljava_lang_String_ == IntPtr.Zero)
				id_decodeQualifiedNameMapForType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decodeQualifiedNameMapForType", "(Ljava/lang/String;)Ljava/util/Map;");
			// The type string becomes a Java string reference, deleted after the call.
			IntPtr native_type = JNIEnv.NewString (type);
			// A static call; the result map is wrapped with TransferLocalRef.
			IDictionary<ServiceInfo.Fields, string> __ret = JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_decodeQualifiedNameMapForType_Ljava_lang_String_, new JValue (native_type)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_type);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getHostAddresses callback.
		/// </summary>
		static Delegate cb_getHostAddresses;
		/// <summary>
		/// Connector for GetHostAddresses overrides.
		/// </summary>
		static Delegate GetGetHostAddressesHandler ()
		{
			if (cb_getHostAddresses == null)
				cb_getHostAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddresses);
			return cb_getHostAddresses;
		}

		/// <summary>
		/// Java entry for getHostAddresses overrides. NewArray builds a Java String[] from the
		/// override's managed array.
		/// </summary>
		static IntPtr n_GetHostAddresses (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetHostAddresses ());
		}

		/// <summary>
		/// Method ID for getHostAddresses.
		/// </summary>
		static IntPtr id_getHostAddresses;
		[Register ("getHostAddresses", "()[Ljava/lang/String;", "GetGetHostAddressesHandler")]
		public override string[] GetHostAddresses ()
		{
			// Lazy lookup on the first call.
			if (id_getHostAddresses == IntPtr.Zero)
				id_getHostAddresses = JNIEnv.GetMethodID (class_ref, "getHostAddresses", "()[Ljava/lang/String;");

			// GetArray builds a managed string[] from the returned Java String[], taking over and
			// releasing its local reference. The element type argument selects string conversion.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getHostAddresses), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostAddresses), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache for the getInet4Addresses callback.
		/// </summary>
		static Delegate cb_getInet4Addresses;
		/// <summary>
		/// Connector for GetInet4Addresses overrides.
		/// </summary>
		static Delegate GetGetInet4AddressesHandler ()
		{
			if (cb_getInet4Addresses == null)
				cb_getInet4Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Addresses);
			return cb_getInet4Addresses;
		}

		/// <summary>
		/// Java entry for getInet4Addresses overrides. The generic NewArray builds a Java
		/// Inet4Address[] from the managed result.
		/// </summary>
		static IntPtr n_GetInet4Addresses (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Java.Net.Inet4Address> (__this.GetInet4Addresses ());
		}

		/// <summary>
		/// Method ID for getInet4Addresses.
		/// </summary>
		static IntPtr id_getInet4Addresses;
		[Register ("getInet4Addresses", "()[Ljava/net/Inet4Address;", "GetGetInet4AddressesHandler")]
		public override global::Java.Net.Inet4Address[] GetInet4Addresses ()
		{
			// Lazy lookup on the first call.
			if (id_getInet4Addresses == IntPtr.Zero)
				id_getInet4Addresses = JNIEnv.GetMethodID (class_ref, "getInet4Addresses", "()[Ljava/net/Inet4Address;");

			// The Java array becomes a managed Inet4Address[] of wrappers. The cast matches the
			// element type passed to GetArray.
			if (GetType () == ThresholdType)
				return (global::Java.Net.Inet4Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInet4Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet4Address));
			else
				return (global::Java.Net.Inet4Address[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet4Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet4Address));
		}

		/// <summary>
		/// Delegate cache for the getInet6Addresses callback.
		/// </summary>
		static Delegate cb_getInet6Addresses;
		/// <summary>
		/// Connector for GetInet6Addresses overrides.
		/// </summary>
		static Delegate GetGetInet6AddressesHandler ()
		{
			if (cb_getInet6Addresses == null)
				cb_getInet6Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Addresses);
			return cb_getInet6Addresses;
		}

		/// <summary>
		/// Java entry for getInet6Addresses overrides, building a Java Inet6Address[].
		/// </summary>
		static IntPtr n_GetInet6Addresses (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Java.Net.Inet6Address> (__this.GetInet6Addresses ());
		}

		/// <summary>
		/// Method ID for getInet6Addresses.
		/// </summary>
		static IntPtr id_getInet6Addresses;
		[Register ("getInet6Addresses", "()[Ljava/net/Inet6Address;", "GetGetInet6AddressesHandler")]
		public override global::Java.Net.Inet6Address[] GetInet6Addresses ()
		{
			// Lazy lookup on the first call.
			if (id_getInet6Addresses == IntPtr.Zero)
				id_getInet6Addresses = JNIEnv.GetMethodID (class_ref, "getInet6Addresses", "()[Ljava/net/Inet6Address;");

			// The Java array becomes a managed Inet6Address[], and its local reference is
			// transferred.
			if (GetType () == ThresholdType)
				return (global::Java.Net.Inet6Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInet6Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet6Address));
			else
				return (global::Java.Net.Inet6Address[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet6Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet6Address));
		}

		/// <summary>
		/// Delegate cache for the getInetAddresses callback.
		/// </summary>
		static Delegate cb_getInetAddresses;
		/// <summary>
		/// Connector for GetInetAddresses overrides.
		/// </summary>
		static Delegate GetGetInetAddressesHandler ()
		{
			if (cb_getInetAddresses == null)
				cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
			return cb_getInetAddresses;
		}

		/// <summary>
		/// Java entry for getInetAddresses overrides, building a Java InetAddress[].
		/// </summary>
		static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Java.Net.InetAddress> (__this.GetInetAddresses ());
		}

		/// <summary>
		/// Method ID for getInetAddresses.
		/// </summary>
		static IntPtr id_getInetAddresses;
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public override global::Java.Net.InetAddress[] GetInetAddresses ()
		{
			// Lazy lookup on the first call.
			if (id_getInetAddresses == IntPtr.Zero)
				id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");

			// The Java array becomes a managed InetAddress[], and its local reference is
			// transferred.
			if (GetType () == ThresholdType)
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
			else
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
		}

		/// <summary>
		/// Delegate cache for the getPropertyBytes callback, which takes a string and returns a
		/// byte array.
		/// </summary>
		static Delegate cb_getPropertyBytes_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetPropertyBytes overrides.
		/// </summary>
		static Delegate GetGetPropertyBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyBytes_Ljava_lang_String_ == null)
				cb_getPropertyBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyBytes_Ljava_lang_String_);
			return cb_getPropertyBytes_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getPropertyBytes overrides. It reads name without taking its reference
		/// and returns the override's bytes as a new Java byte[].
		/// </summary>
		static IntPtr n_GetPropertyBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetPropertyBytes (name));
			return __ret;
		}

		/// <summary>
		/// Method ID for getPropertyBytes.
		/// </summary>
		static IntPtr id_getPropertyBytes_Ljava_lang_String_;
		[Register ("getPropertyBytes", "(Ljava/lang/String;)[B", "GetGetPropertyBytes_Ljava_lang_String_Handler")]
		public override byte[] GetPropertyBytes (string name)
		{
			// Lazy lookup on the first call.
			if (id_getPropertyBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyBytes_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyBytes", "(Ljava/lang/String;)[B");
			// name becomes a Java string reference, which is deleted once the call returns.
			IntPtr native_name = JNIEnv.NewString (name);

			// The result is held so that the name reference can be released before returning.
			byte[] __ret;
			// The returned Java byte[] becomes a managed byte[], and its local reference is
			// transferred.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPropertyBytes_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyBytes_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Releases the name reference in both branches.
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getPropertyString callback.
		/// </summary>
		static Delegate cb_getPropertyString_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetPropertyString overrides.
		/// </summary>
		static Delegate GetGetPropertyString_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyString_Ljava_lang_String_ == null)
				cb_getPropertyString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyString_Ljava_lang_String_);
			return cb_getPropertyString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getPropertyString overrides. It converts name and returns the override's
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetPropertyString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetPropertyString (name));
			return __ret;
		}

		/// <summary>
		/// Method ID for getPropertyString.
		/// </summary>
		static IntPtr id_getPropertyString_Ljava_lang_String_;
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler")]
		public override string GetPropertyString (string name)
		{
			// Lazy lookup on the first call.
			if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
			// name becomes a Java string reference, freed after the call.
			IntPtr native_name = JNIEnv.NewString (name);

			// The result is held so that the argument reference can be freed first.
			string __ret;
			// The call is virtual or non-virtual by runtime type, and the returned Java string is
			// converted and released.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPropertyString_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyString_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			// Deletes the name reference.
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getTextBytes callback.
		/// </summary>
		static Delegate cb_getTextBytes;
		/// <summary>
		/// Connector for GetTextBytes overrides.
		/// </summary>
		static Delegate GetGetTextBytesHandler ()
		{
			if (cb_getTextBytes == null)
				cb_getTextBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextBytes);
			return cb_getTextBytes;
		}

		/// <summary>
		/// Java entry for getTextBytes overrides, returning a new Java byte[] built from the
		/// managed result.
		/// </summary>
		static IntPtr n_GetTextBytes (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTextBytes ());
		}

		/// <summary>
		/// Method ID for getTextBytes.
		/// </summary>
		static IntPtr id_getTextBytes;
		[Register ("getTextBytes", "()[B", "GetGetTextBytesHandler")]
		public override byte[] GetTextBytes ()
		{
			// Lazy lookup on the first call.
			if (id_getTextBytes == IntPtr.Zero)
				id_getTextBytes = JNIEnv.GetMethodID (class_ref, "getTextBytes", "()[B");

			// The returned Java byte[] becomes a managed byte[]; GetArray takes over the local
			// reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getTextBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTextBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for getURL(String). It is separate from the no-argument getURL because
		/// the two have different JNI signatures.
		/// </summary>
		static Delegate cb_getURL_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetURL(string) overrides.
		/// </summary>
		static Delegate GetGetURL_Ljava_lang_String_Handler ()
		{
			if (cb_getURL_Ljava_lang_String_ == null)
				cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURL_Ljava_lang_String_);
			return cb_getURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getURL(String) overrides. It converts protocol and returns the result as
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocol)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string protocol = JNIEnv.GetString (native_protocol, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetURL (protocol));
			return __ret;
		}

		/// <summary>
		/// Method ID for the (Ljava/lang/String;)Ljava/lang/String; getURL overload.
		/// </summary>
		static IntPtr id_getURL_Ljava_lang_String_;
		[Register ("getURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetURL_Ljava_lang_String_Handler")]
		public override string GetURL (string protocol)
		{
			// Lazy lookup by the full signature, which picks this overload rather than the
			// no-argument one.
			if (id_getURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// protocol becomes a Java string reference, freed after the call.
			IntPtr native_protocol = JNIEnv.NewString (protocol);

			// The result is held until the argument reference has been released.
			string __ret;
			// The call is dispatched by runtime type, and the string result is converted and
			// released.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getURL_Ljava_lang_String_, new JValue (native_protocol)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getURL_Ljava_lang_String_, new JValue (native_protocol)), JniHandleOwnership.TransferLocalRef);
			// Deletes the protocol reference.
			JNIEnv.DeleteLocalRef (native_protocol);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the no-argument getURLs callback.
		/// </summary>
		static Delegate cb_getURLs;
		/// <summary>
		/// Connector for GetURLs() overrides.
		/// </summary>
		static Delegate GetGetURLsHandler ()
		{
			if (cb_getURLs == null)
				cb_getURLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURLs);
			return cb_getURLs;
		}

		/// <summary>
		/// Java entry for getURLs() overrides, building a Java String[] from the managed result.
		/// </summary>
		static IntPtr n_GetURLs (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetURLs ());
		}

		/// <summary>
		/// Method ID for the no-argument getURLs.
		/// </summary>
		static IntPtr id_getURLs;
		[Register ("getURLs", "()[Ljava/lang/String;", "GetGetURLsHandler")]
		public override string[] GetURLs ()
		{
			// Lazy lookup on the first call.
			if (id_getURLs == IntPtr.Zero)
				id_getURLs = JNIEnv.GetMethodID (class_ref, "getURLs", "()[Ljava/lang/String;");

			// The Java String[] becomes a managed string[], and its reference is transferred.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getURLs), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getURLs), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache for getURLs(String), kept apart from the no-argument overload.
		/// </summary>
		static Delegate cb_getURLs_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetURLs(string) overrides.
		/// </summary>
		static Delegate GetGetURLs_Ljava_lang_String_Handler ()
		{
			if (cb_getURLs_Ljava_lang_String_ == null)
				cb_getURLs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURLs_Ljava_lang_String_);
			return cb_getURLs_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getURLs(String) overrides. It converts protocol and returns a new Java
		/// String[].
		/// </summary>
		static IntPtr n_GetURLs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocol)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string protocol = JNIEnv.GetString (native_protocol, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetURLs (protocol));
			return __ret;
		}

		/// <summary>
		/// Method ID for the getURLs overload that takes a protocol string.
		/// </summary>
		static IntPtr id_getURLs_Ljava_lang_String_;
		[Register ("getURLs", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetURLs_Ljava_lang_String_Handler")]
		public override string[] GetURLs (string protocol)
		{
			// Lazy lookup by the overload's full signature.
			if (id_getURLs_Ljava_lang_String_ == IntPtr.Zero)
				id_getURLs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURLs", "(Ljava/lang/String;)[Ljava/lang/String;");
			// protocol becomes a Java string reference, freed after the call.
			IntPtr native_protocol = JNIEnv.NewString (protocol);

			// The result is held until the argument reference has been released.
			string[] __ret;
			// The Java String[] becomes a managed string[].
			if (GetType () == ThresholdType)
				__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getURLs_Ljava_lang_String_, new JValue (native_protocol)), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getURLs_Ljava_lang_String_, new JValue (native_protocol)), JniHandleOwnership.TransferLocalRef, typeof (string));
			// Deletes the protocol reference.
			JNIEnv.DeleteLocalRef (native_protocol);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the isAssociatedWithTask callback.
		/// </summary>
		static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Connector for IsAssociatedWithTask overrides.
		/// </summary>
		static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Java entry for isAssociatedWithTask overrides. It resolves the peer, the task and the
		/// state without taking their references.
		/// </summary>
		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task, IntPtr native_state)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask task = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_task, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState state = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_state, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (task, state);
			return __ret;
		}

		/// <summary>
		/// Method ID for isAssociatedWithTask.
		/// </summary>
		static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		[Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask task, global::Javax.Jmdns.Impl.Constants.DNSState state)
		{
			// Lazy lookup on the first call.
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");

			// The result is held so both arguments can be kept alive past the call.
			bool __ret;
			// task and state pass their handles. The call is virtual for the exact type and
			// non-virtual for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (task), new JValue (state));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (task), new JValue (state));
			// Keeps task and state reachable until the Java call has returned, in both branches.
			GC.KeepAlive (task);
			GC.KeepAlive (state);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the needTextAnnouncing callback.
		/// </summary>
		static Delegate cb_needTextAnnouncing;
		/// <summary>
		/// Connector for NeedTextAnnouncing overrides.
		/// </summary>
		static Delegate GetNeedTextAnnouncingHandler ()
		{
			if (cb_needTextAnnouncing == null)
				cb_needTextAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedTextAnnouncing);
			return cb_needTextAnnouncing;
		}

		/// <summary>
		/// Java entry for needTextAnnouncing overrides.
		/// </summary>
		static bool n_NeedTextAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedTextAnnouncing ();
		}

		/// <summary>
		/// Method ID for the no-argument needTextAnnouncing. The setter with a boolean argument has
		/// its own ID.
		/// </summary>
		static IntPtr id_needTextAnnouncing;
		[Register ("needTextAnnouncing", "()Z", "GetNeedTextAnnouncingHandler")]
		public virtual bool NeedTextAnnouncing ()
		{
			if (id_needTextAnnouncing == IntPtr.Zero)
				id_needTextAnnouncing = JNIEnv.GetMethodID (class_ref, "needTextAnnouncing", "()Z");

			// A boolean JNI call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_needTextAnnouncing);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_needTextAnnouncing);
		}

		/// <summary>
		/// Delegate cache for the recoverState callback.
		/// </summary>
		static Delegate cb_recoverState;
		/// <summary>
		/// Connector for RecoverState overrides.
		/// </summary>
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		/// <summary>
		/// Java entry for recoverState overrides.
		/// </summary>
		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverState ();
		}

		/// <summary>
		/// Method ID for recoverState.
		/// </summary>
		static IntPtr id_recoverState;
		[Register ("recoverState", "()Z", "GetRecoverStateHandler")]
		public virtual bool RecoverState ()
		{
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");

			// A boolean JNI call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_recoverState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_recoverState);
		}

		/// <summary>
		/// Delegate cache for the removeAssociationWithTask callback, an Action for the void Java
		/// method.
		/// </summary>
		static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		/// <summary>
		/// Connector for RemoveAssociationWithTask overrides.
		/// </summary>
		static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Java entry for removeAssociationWithTask overrides. It resolves the peer and the task,
		/// then runs the managed method.
		/// </summary>
		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask task = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_task, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (task);
		}

		/// <summary>
		/// Method ID for removeAssociationWithTask.
		/// </summary>
		static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		[Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask task)
		{
			// Lazy lookup on the first call.
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");

			// task passes its handle. The exact type uses a virtual void call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (task));
			else {
				// Subclasses reach the Java body non-virtually, then keep task reachable until the
				// call is done.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (task));
				GC.KeepAlive (task);
			}
		}

		/// <summary>
		/// Delegate cache for the revertState callback.
		/// </summary>
		static Delegate cb_revertState;
		/// <summary>
		/// Connector for RevertState overrides.
		/// </summary>
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		/// <summary>
		/// Java entry for revertState overrides.
		/// </summary>
		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertState ();
		}

		/// <summary>
		/// Method ID for revertState.
		/// </summary>
		static IntPtr id_revertState;
		[Register ("revertState", "()Z", "GetRevertStateHandler")]
		public virtual bool RevertState ()
		{
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");

			// A boolean JNI call, dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_revertState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_revertState);
		}

		/// <summary>
		/// Delegate cache for the setNeedTextAnnouncing callback, taking a bool.
		/// </summary>
		static Delegate cb_setNeedTextAnnouncing_Z;
		/// <summary>
		/// Connector for SetNeedTextAnnouncing overrides.
		/// </summary>
		static Delegate GetSetNeedTextAnnouncing_ZHandler ()
		{
			if (cb_setNeedTextAnnouncing_Z == null)
				cb_setNeedTextAnnouncing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedTextAnnouncing_Z);
			return cb_setNeedTextAnnouncing_Z;
		}

		/// <summary>
		/// Java entry for setNeedTextAnnouncing overrides. The bool arrives by value.
		/// </summary>
		static void n_SetNeedTextAnnouncing_Z (IntPtr jnienv, IntPtr native__this, bool needTextAnnouncing)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNeedTextAnnouncing (needTextAnnouncing);
		}

		/// <summary>
		/// Method ID for setNeedTextAnnouncing with signature (Z)V.
		/// </summary>
		static IntPtr id_setNeedTextAnnouncing_Z;
		[Register ("setNeedTextAnnouncing", "(Z)V", "GetSetNeedTextAnnouncing_ZHandler")]
		public virtual void SetNeedTextAnnouncing (bool needTextAnnouncing)
		{
			// Lazy lookup on the first call.
			if (id_setNeedTextAnnouncing_Z == IntPtr.Zero)
				id_setNeedTextAnnouncing_Z = JNIEnv.GetMethodID (class_ref, "setNeedTextAnnouncing", "(Z)V");

			// The flag passes by value, so nothing needs to be kept alive after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setNeedTextAnnouncing_Z, new JValue (needTextAnnouncing));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setNeedTextAnnouncing_Z, new JValue (needTextAnnouncing));
		}

		/// <summary>
		/// Delegate cache for setText(byte[]). It is separate from setText(Map), which has its own
		/// signature and cache.
		/// </summary>
		static Delegate cb_setText_arrayB;
		/// <summary>
		/// Connector for SetText(byte[]) overrides.
		/// </summary>
		static Delegate GetSetText_arrayBHandler ()
		{
			if (cb_setText_arrayB == null)
				cb_setText_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_arrayB);
			return cb_setText_arrayB;
		}

		/// <summary>
		/// Java entry for setText(byte[]) overrides. It builds a managed byte[] from the Java array
		/// without taking its reference, then runs the override.
		/// </summary>
		static void n_SetText_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array reference stays owned by the Java caller. DoNotTransfer means it is not
			// freed here.
			byte[] text = (byte[]) JNIEnv.GetArray (native_text, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetText (text);
			// Writes made to text by the override are copied back into the Java array, so the Java
			// caller sees them. For example, an override that sets text[0] to 0 leaves byte 0 of
			// the caller's array at 0.
			if (text != null)
				JNIEnv.CopyArray (text, native_text);
		}

		/// <summary>
		/// Method ID for the ([B)V setText overload.
		/// </summary>
		static IntPtr id_setText_arrayB;
		[Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
		public override void SetText (byte[] text)
		{
			// Lazy lookup by signature, which selects the byte[] overload.
			if (id_setText_arrayB == IntPtr.Zero)
				id_setText_arrayB = JNIEnv.GetMethodID (class_ref, "setText", "([B)V");
			// A new Java byte[] is filled from text and kept until the copy-back below.
			IntPtr native_text = JNIEnv.NewArray (text);

			// The call is virtual for the exact type and non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setText_arrayB, new JValue (native_text));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setText_arrayB, new JValue (native_text));
			// Copies any bytes the Java method changed back into text, then releases the array.
			// When text is null, nothing is copied back or released.
			if (text != null) {
				JNIEnv.CopyArray (native_text, text);
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Delegate cache for setText(Map), distinct from the byte[] overload.
		/// </summary>
		static Delegate cb_setText_Ljava_util_Map_;
		/// <summary>
		/// Connector for SetText(IDictionary) overrides.
		/// </summary>
		static Delegate GetSetText_Ljava_util_Map_Handler ()
		{
			if (cb_setText_Ljava_util_Map_ == null)
				cb_setText_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_util_Map_);
			return cb_setText_Ljava_util_Map_;
		}

		/// <summary>
		/// Java entry for setText(Map) overrides. It exposes the Java map as an IDictionary without
		/// taking its reference, then runs the override.
		/// </summary>
		static void n_SetText_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_props)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, object> props = JavaDictionary<string, object>.FromJniHandle (native_props, JniHandleOwnership.DoNotTransfer);
			__this.SetText (props);
		}

		/// <summary>
		/// Method ID for the (Ljava/util/Map;)V setText overload.
		/// </summary>
		static IntPtr id_setText_Ljava_util_Map_;
		[Register ("setText", "(Ljava/util/Map;)V", "GetSetText_Ljava_util_Map_Handler")]
		public override void SetText (IDictionary<string, object> props)
		{
			// Lazy lookup by signature, which selects the Map overload.
			if (id_setText_Ljava_util_Map_ == IntPtr.Zero)
				id_setText_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/util/Map;)V");
			// props becomes a local java.util.Map reference for the call.
			IntPtr native_props = JavaDictionary<string, object>.ToLocalJniHandle (props);

			// The call is virtual or non-virtual by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_util_Map_, new JValue (native_props));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setText_Ljava_util_Map_, new JValue (native_props));
			// Releases the map reference after the call.
			JNIEnv.DeleteLocalRef (native_props);
			// Keeps props reachable until the Java call has finished.
			GC.KeepAlive (props);
		}

		/// <summary>
		/// Delegate cache for the updateRecord callback, which takes a DNSCache, a long and a
		/// DNSEntry.
		/// </summary>
		static Delegate cb_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Connector for UpdateRecord overrides.
		/// </summary>
		static Delegate GetUpdateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_ == null)
				cb_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_);
			return cb_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Java entry for updateRecord overrides. It resolves the peer and both object arguments,
		/// passes now through unchanged, and calls the override.
		/// </summary>
		static void n_UpdateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dnsCache, long now, IntPtr native_record)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DNSCache dnsCache = global::Java.Lang.Object.GetObject<DNSCache> (native_dnsCache, JniHandleOwnership.DoNotTransfer);
			DNSEntry record = global::Java.Lang.Object.GetObject<DNSEntry> (native_record, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRecord (dnsCache, now, record);
		}

		/// <summary>
		/// Method ID for updateRecord.
		/// </summary>
		static IntPtr id_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_;
		[Register ("updateRecord", "(Ljavax/jmdns/impl/DNSCache;JLjavax/jmdns/impl/DNSEntry;)V", "GetUpdateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_Handler")]
		public virtual void UpdateRecord (DNSCache dnsCache, long now, DNSEntry record)
		{
			// Lazy lookup on the first call.
			if (id_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
				id_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "updateRecord", "(Ljavax/jmdns/impl/DNSCache;JLjavax/jmdns/impl/DNSEntry;)V");

			// dnsCache and record pass their handles and now passes as a jlong. The exact type
			// uses a virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_, new JValue (dnsCache), new JValue (now), new JValue (record));
			else {
				// Subclasses call the Java body non-virtually, then keep both object arguments
				// reachable until it returns.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_updateRecord_Ljavax_jmdns_impl_DNSCache_JLjavax_jmdns_impl_DNSEntry_, new JValue (dnsCache), new JValue (now), new JValue (record));
				GC.KeepAlive (dnsCache);
				GC.KeepAlive (record);
			}
		}

		/// <summary>
		/// Delegate cache for the waitForAnnounced callback, which takes a long and returns a bool.
		/// </summary>
		static Delegate cb_waitForAnnounced_J;
		/// <summary>
		/// Connector for WaitForAnnounced overrides.
		/// </summary>
		static Delegate GetWaitForAnnounced_JHandler ()
		{
			if (cb_waitForAnnounced_J == null)
				cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
			return cb_waitForAnnounced_J;
		}

		/// <summary>
		/// Java entry for waitForAnnounced overrides. timeout arrives as a long.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long timeout)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (timeout);
		}

		/// <summary>
		/// Method ID for waitForAnnounced.
		/// </summary>
		static IntPtr id_waitForAnnounced_J;
		[Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
		public virtual bool WaitForAnnounced (long timeout)
		{
			// Lazy lookup on the first call.
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");

			// timeout passes by value. The calling thread stays inside this JNI call until the
			// Java method returns.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForAnnounced_J, new JValue (timeout));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForAnnounced_J, new JValue (timeout));
		}

		/// <summary>
		/// Delegate cache for the waitForCanceled callback.
		/// </summary>
		static Delegate cb_waitForCanceled_J;
		/// <summary>
		/// Connector for WaitForCanceled overrides.
		/// </summary>
		static Delegate GetWaitForCanceled_JHandler ()
		{
			if (cb_waitForCanceled_J == null)
				cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
			return cb_waitForCanceled_J;
		}

		/// <summary>
		/// Java entry for waitForCanceled overrides.
		/// </summary>
		static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long timeout)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForCanceled (timeout);
		}

		/// <summary>
		/// Method ID for waitForCanceled.
		/// </summary>
		static IntPtr id_waitForCanceled_J;
		[Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
		public virtual bool WaitForCanceled (long timeout)
		{
			// Lazy lookup on the first call.
			if (id_waitForCanceled_J == IntPtr.Zero)
				id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");

			// timeout passes by value, and the call is dispatched by runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForCanceled_J, new JValue (timeout));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForCanceled_J, new JValue (timeout));
		}

		/// <summary>
		/// Managed wrapper for Java objects that implement ServiceInfoImpl$Delegate. The runtime
		/// uses it when such an object has no managed peer of its own.
		/// </summary>
		[Register ("javax/jmdns/impl/ServiceInfoImpl$Delegate", DoNotGenerateAcw = true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, IDelegate
		{
			/// <summary>
			/// Interface class resolved once, when this type is first initialised. Validate uses it
			/// for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/ServiceInfoImpl$Delegate");
			/// <summary>
			/// Global reference to this object's own runtime class. The invoker owns it and frees
			/// it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed IDelegate for handle, letting the runtime find or create the
			/// peer and apply transfer.
			/// </summary>
			public static IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor binds the handle. If the object does not implement
			/// the interface, it throws InvalidCastException naming the object's actual Java class,
			/// so no invoker ever wraps the wrong kind of object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.ServiceInfoImpl.Delegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal and zeroes the field,
			/// so a second Dispose does not delete the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is applied to the handle inside the base call, before the peer is bound.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global reference
				// that lasts as long as the invoker, and the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the object's concrete class rather than the interface class, so method IDs
			/// are looked up on the implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is the invoker type itself, since no managed subclass of it is
			/// expected.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateInvoker); }
			}

			/// <summary>
			/// Delegate cache for textValueUpdated callbacks into managed IDelegate
			/// implementations.
			/// </summary>
			static Delegate cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
			/// <summary>
			/// Connector named in IDelegate's Register attribute and located in this invoker type.
			/// </summary>
			static Delegate GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler ()
			{
				if (cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == null)
					cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB);
				return cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
			}

			/// <summary>
			/// Java entry for textValueUpdated on a managed implementation. It resolves the
			/// implementation, the source ServiceInfo and a managed copy of the bytes, calls the
			/// implementation, then copies any changes back into the Java array.
			/// </summary>
			static void n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_value)
			{
				IDelegate __this = global::Java.Lang.Object.GetObject<IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				ServiceInfo source = global::Java.Lang.Object.GetObject<ServiceInfo> (native_source, JniHandleOwnership.DoNotTransfer);
				byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.TextValueUpdated (source, value);
				// Makes the implementation's writes to value visible in the caller's Java array. A
				// null value has nothing to copy.
				if (value != null)
					JNIEnv.CopyArray (value, native_value);
			}

			/// <summary>
			/// An instance field rather than a static one, because it is looked up on this object's
			/// own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
			/// <summary>
			/// Always a virtual call: an interface method has no Java base body to call
			/// non-virtually.
			/// </summary>
			public void TextValueUpdated (ServiceInfo source, byte[] value)
			{
				if (id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == IntPtr.Zero)
					id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNIEnv.GetMethodID (class_ref, "textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V");
				// value is copied into a new Java byte[], and source passes its handle directly.
				IntPtr native_value = JNIEnv.NewArray (value);
				JNIEnv.CallVoidMethod (Handle, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, new JValue (source), new JValue (native_value));
				// Copies any bytes the Java implementation changed back into value, then releases
				// the array. When value is null, nothing is copied or deleted.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps the Java nested class ServiceInfoImpl$ServiceInfoState. The managed type is
		/// sealed, so no managed override can exist for its members to re-enter.
		/// </summary>
		[Register ("javax/jmdns/impl/ServiceInfoImpl$ServiceInfoState", DoNotGenerateAcw = true)]
		public sealed class ServiceInfoState : DNSStatefulObjectDefaultImplementation
		{
			/// <summary>
			/// Cached JNI reference to the nested Java class, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested class lazily and returns the cached reference after the first
			/// lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/ServiceInfoImpl$ServiceInfoState", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used as the threshold for this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type compared in the constructor's subclass test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceInfoState); }
			}

			/// <summary>
			/// Binds a peer to an existing Java ServiceInfoState reference. It is internal, so only
			/// this assembly creates peers this way.
			/// </summary>
			internal ServiceInfoState (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for the constructor that takes the owning ServiceInfoImpl.
			/// </summary>
			static IntPtr id_ctor_Ljavax_jmdns_impl_ServiceInfoImpl_;
			[Register (".ctor", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "")]
			public ServiceInfoState (ServiceInfoImpl info)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ServiceInfoState)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", new JValue (info)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", new JValue (info));
					return;
				}

				// Lazy lookup of the constructor, cached in the static field.
				if (id_ctor_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");
				// Allocates the Java object, adopts the local reference as Handle, and then runs
				// the constructor with info's handle.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (info)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (info));
				// Keeps info reachable until the Java constructor has returned.
				GC.KeepAlive (info);
			}

			/// <summary>
			/// Method ID for setDns on the state class, separate from the outer class's ID with the
			/// same name because it is looked up on a different class.
			/// </summary>
			static IntPtr id_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// The empty connector means Java has no callback route into a managed override of this
			/// method.
			/// </summary>
			[Register ("setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
			public void SetDns (JmDNSImpl dns)
			{
				if (id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// A plain virtual call, since the sealed type has no managed subclass whose
				// override could recurse.
				JNIEnv.CallVoidMethod (Handle, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (dns));
				// Keeps dns reachable until the Java call has returned.
				GC.KeepAlive (dns);
			}
		}

		/// <summary>
		/// Managed view of the Java interface ServiceInfoImpl$Delegate. The Register attribute
		/// names IDelegateInvoker as the type the runtime uses to wrap Java implementations.
		/// </summary>
		[Register ("javax/jmdns/impl/ServiceInfoImpl$Delegate", "", "Javax.Jmdns.Impl.ServiceInfoImpl/IDelegateInvoker")]
		public interface IDelegate : IJavaObject
		{
			/// <summary>
			/// The connector points at the handler inside IDelegateInvoker, so Java reaches managed
			/// implementations through n_TextValueUpdated, which also copies changes to the byte
			/// array back.
			/// </summary>
			[Register ("textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V", "GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler:Javax.Jmdns.Impl.ServiceInfoImpl/IDelegateInvoker, JmDnsBinding")]
			void TextValueUpdated (ServiceInfo source, byte[] value);
		}
	}
}
