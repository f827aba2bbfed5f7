/*
 * Binds the Java javax.jmdns ServiceInfo class and its nested Fields enum so managed code can use
 * them through JNI. Calls out to Java look up a class, field or method ID once, keep it in a
 * static IntPtr, turn managed arguments into JNI local references, make the call, wrap the result
 * as a managed peer and delete the temporary references. Calls in from Java work the other way: a
 * Get...Handler method builds and caches a delegate over a static n_ callback, which finds the
 * managed peer and runs the abstract member a managed subclass overrides. The Create overloads and
 * the Fields members only call out to Java, while Clone does both.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']"
	[global::Android.Runtime.Register ("javax/jmdns/ServiceInfo", DoNotGenerateAcw=true)]
	public abstract partial class ServiceInfo : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/field[@name='NO_VALUE']"
		[Register ("NO_VALUE")]
		public static global::System.Collections.Generic.IList<byte> NoValue {
			// Reads the static byte[] field and wraps the handle in a JavaArray<byte> list.
			// TransferLocalRef gives the local reference from GetStaticObjectField to that
			// wrapper, so the getter does not delete it. If the Java field holds null, the handle
			// passed to FromJniHandle is zero.
			get {
				// "[B" is the JNI descriptor for a Java byte[]. A field ID stays valid while the
				// class is loaded, so whichever accessor runs first does the lookup and both share
				// it afterwards.
				if (NO_VALUE_jfieldId == IntPtr.Zero)
					NO_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_VALUE", "[B");
				// GetStaticObjectField returns a fresh local reference on each read, so every call
				// to the getter builds a new wrapper over whatever array the field holds at that
				// moment.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, NO_VALUE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Stores a managed byte list into the Java static field. The Java array is built from
			// value before the store, so the field ends up pointing at a Java object rather than
			// at the managed list.
			set {
				if (NO_VALUE_jfieldId == IntPtr.Zero)
					NO_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_VALUE", "[B");
				// ToLocalJniHandle produces a Java byte[] local reference from the managed list.
				// That reference is only needed long enough for SetStaticField to copy it into the
				// field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_VALUE_jfieldId, native_value);
				// Once the field refers to the array, the local reference is no longer needed.
				// Deleting it right away keeps repeated sets from filling the JNI local reference
				// table of the current native frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID of NO_VALUE. Zero means it has not been looked up yet, and it is shared by both
		/// accessors.
		/// </summary>
		static IntPtr NO_VALUE_jfieldId;
		/// <summary>
		/// Slot that FindClass fills by ref on its first lookup. After that it holds the class
		/// handle, so later reads of class_ref reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every member ID lookup and static call in ServiceInfo resolves the class through
				// this property. The string is the JNI internal class name, with slashes in place
				// of dots.
				return JNIEnv.FindClass ("javax/jmdns/ServiceInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding layer
		/// stands for. Clone compares ThresholdType with GetType() to choose between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns typeof(ServiceInfo) rather than GetType(), so in a managed subclass this still
		/// names the bound type and the comparison in Clone can tell the two apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the new
		/// peer takes ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected ServiceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// This constructor is responsible for initializing an empty instance.
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ServiceInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object exists for this peer before the
			// constructor body runs. Returning early keeps the constructor from creating a second
			// Java instance for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// When the runtime type is a managed subclass, the Java object has to be an instance
			// of that subclass's own Java type, found from GetType(). Only then do Java calls on
			// it reach the managed overrides through the handlers below.
			if (GetType () != typeof (ServiceInfo)) {
				// StartCreateInstance allocates the Java object and SetHandle links it to this
				// peer before any Java constructor runs. TransferLocalRef lets the peer take over
				// the local reference that came back from the allocation.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument "()V" constructor on the object that was already allocated
				// and linked. Because the handle is set first, a callback made during Java
				// construction can already find this managed peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It stays zero until the first
		/// construction that needs it.
		/// </summary>
		static IntPtr id_ctor;
		// The following are Func methods from: javax.jmdns.ServiceInfo
		static Delegate cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Address names this method. When a managed subclass is
		/// registered with Java, it supplies the native callback for getAddress. The delegate is
		/// built once and kept in cb_getAddress, so the same instance stays alive for as long as
		/// JNI may call it.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			// CreateDelegate wraps n_GetAddress with the runtime's exception handling for calls
			// that arrive from Java. The cast to Func<IntPtr, IntPtr, IntPtr> fixes the delegate's
			// shape: JNI env, receiver, and an object handle as the result.
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// JNI entry point for a Java call to getAddress on a managed subclass. jnienv and
		/// native__this are supplied by the Java caller.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds the managed peer for native__this, or makes one. It uses
			// DoNotTransfer because the receiver reference belongs to the calling Java frame and
			// must not be released here.
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The InetAddress returned by the override is converted to a new local reference, and
			// that reference is what Java receives as the return value.
			return JNIEnv.ToLocalJniHandle ( __this.Address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getAddress' and count(parameter)=0]"
		public abstract global::Java.Net.InetAddress Address {
			// "()Ljava/net/InetAddress;" is the JNI signature: no parameters, returns
			// java.net.InetAddress. The third argument names the handler method, which is how a
			// Java call reaches a managed override of this getter.
			[Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")]
			get;
		}

		static Delegate cb_getApplication;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the getApplication callback the same way GetGetAddressHandler does.
		/// The Register attribute on Application refers to it by name.
		/// </summary>
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A string result cannot be returned as an existing peer handle. NewString builds a
			// new java.lang.String local reference from the managed string the override returns.
			return JNIEnv.NewString ( __this.Application);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getApplication' and count(parameter)=0]"
		public abstract string Application {
			// Signature "()Ljava/lang/String;" means the method takes no parameters and returns a
			// String.
			[Register ("getApplication", "()Ljava/lang/String;", "GetGetApplicationHandler")]
			get;
		}

		static Delegate cb_getDomain;
#pragma warning disable 0169
		static Delegate GetGetDomainHandler ()
		{
			// The delegate is created only on the first request, after which cb_getDomain holds
			// it.
			if (cb_getDomain == null)
				cb_getDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomain);
			return cb_getDomain;
		}

		static IntPtr n_GetDomain (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetApplication, the managed Domain value is turned into a new Java String
			// reference for the caller.
			return JNIEnv.NewString ( __this.Domain);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getDomain' and count(parameter)=0]"
		public abstract string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
			get;
		}

		static Delegate cb_hasData;
#pragma warning disable 0169
		/// <summary>
		/// The handler for hasData returns a delegate typed Func&lt;IntPtr, IntPtr, bool&gt;. Its
		/// bool result matches the "Z" return in the registered signature.
		/// </summary>
		static Delegate GetHasDataHandler ()
		{
			if (cb_hasData == null)
				cb_hasData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasData);
			return cb_hasData;
		}

		static bool n_HasData (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean needs no reference conversion. The property value goes back to Java by
			// value, so nothing has to be released afterwards.
			return __this.HasData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='hasData' and count(parameter)=0]"
		public abstract bool HasData {
			// "()Z" is the JNI signature for a method with no parameters that returns a Java
			// boolean.
			[Register ("hasData", "()Z", "GetHasDataHandler")]
			get;
		}

		static Delegate cb_getHostAddress;
#pragma warning disable 0169
		static Delegate GetGetHostAddressHandler ()
		{
			if (cb_getHostAddress == null)
				cb_getHostAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddress);
			return cb_getHostAddress;
		}

		static IntPtr n_GetHostAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// HostAddress is passed back as a newly created Java String rather than through
			// ToLocalJniHandle, because the property is typed as a managed string and not as a
			// Java object.
			return JNIEnv.NewString ( __this.HostAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getHostAddress' and count(parameter)=0]"
		public abstract string HostAddress {
			// The getter is bound to getHostAddress with a String result. Subclasses override the
			// property, and Java reaches that override through GetGetHostAddressHandler.
			[Register ("getHostAddress", "()Ljava/lang/String;", "GetGetHostAddressHandler")]
			get;
		}

		static Delegate cb_getInet4Address;
#pragma warning disable 0169
		static Delegate GetGetInet4AddressHandler ()
		{
			// The delegate for getInet4Address is cached after its first creation, like the other
			// handlers in this class.
			if (cb_getInet4Address == null)
				cb_getInet4Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Address);
			return cb_getInet4Address;
		}

		static IntPtr n_GetInet4Address (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Inet4Address is already a Java peer type, so ToLocalJniHandle only produces a new
			// local reference to its existing Java object for the return.
			return JNIEnv.ToLocalJniHandle ( __this.Inet4Address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet4Address' and count(parameter)=0]"
		public abstract global::Java.Net.Inet4Address Inet4Address {
			// The signature returns java.net.Inet4Address, matching the property type. The binding
			// for the IPv6 accessor below follows the same pattern.
			[Register ("getInet4Address", "()Ljava/net/Inet4Address;", "GetGetInet4AddressHandler")]
			get;
		}

		static Delegate cb_getInet6Address;
#pragma warning disable 0169
		static Delegate GetGetInet6AddressHandler ()
		{
			if (cb_getInet6Address == null)
				cb_getInet6Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Address);
			return cb_getInet6Address;
		}

		static IntPtr n_GetInet6Address (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's Inet6Address peer is handed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle ( __this.Inet6Address);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet6Address' and count(parameter)=0]"
		public abstract global::Java.Net.Inet6Address Inet6Address {
			// The registered signature "()Ljava/net/Inet6Address;" has to agree with the Java
			// method exactly for the native callback to bind to it.
			[Register ("getInet6Address", "()Ljava/net/Inet6Address;", "GetGetInet6AddressHandler")]
			get;
		}

		static Delegate cb_getInetAddress;
#pragma warning disable 0169
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InetAddress is handled the same way as Address, but for the separate Java method
			// getInetAddress, with its own handler and delegate cache.
			return JNIEnv.ToLocalJniHandle ( __this.InetAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInetAddress' and count(parameter)=0]"
		public abstract global::Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get;
		}

		static Delegate cb_isPersistent;
#pragma warning disable 0169
		static Delegate GetIsPersistentHandler ()
		{
			// The callback for isPersistent is created on first request and reused after that.
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
			return cb_isPersistent;
		}

		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from IsPersistent is returned directly, like HasData.
			return __this.IsPersistent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='isPersistent' and count(parameter)=0]"
		public abstract bool IsPersistent {
			// Java names this method isPersistent rather than getPersistent. The Register
			// attribute keeps that Java name, while the managed property is called IsPersistent.
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get;
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Key string becomes a new Java String reference for the caller.
			return JNIEnv.NewString ( __this.Key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getKey' and count(parameter)=0]"
		public abstract string Key {
			// The getter maps to getKey, with no parameters and a String result.
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get;
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name follows the same string return path: the managed value is passed through
			// NewString before it reaches Java.
			return JNIEnv.NewString ( __this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getName' and count(parameter)=0]"
		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		static Delegate cb_getNiceTextString;
#pragma warning disable 0169
		static Delegate GetGetNiceTextStringHandler ()
		{
			if (cb_getNiceTextString == null)
				cb_getNiceTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNiceTextString);
			return cb_getNiceTextString;
		}

		static IntPtr n_GetNiceTextString (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value of NiceTextString from the override is returned to Java as a new String
			// reference.
			return JNIEnv.NewString ( __this.NiceTextString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getNiceTextString' and count(parameter)=0]"
		public abstract string NiceTextString {
			[Register ("getNiceTextString", "()Ljava/lang/String;", "GetGetNiceTextStringHandler")]
			get;
		}

		static Delegate cb_getPort;
#pragma warning disable 0169
		static Delegate GetGetPortHandler ()
		{
			// The getPort delegate is typed Func<IntPtr, IntPtr, int>, so the int result travels
			// back to Java without any reference handling.
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
			return cb_getPort;
		}

		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java int and a C# int are both signed 32-bit, so any value Port returns, including
			// negative ones, reaches Java unchanged.
			return __this.Port;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPort' and count(parameter)=0]"
		public abstract int Port {
			// "()I" is the JNI signature for a method with no parameters that returns an int.
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get;
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Priority is returned as a plain int, the same way as Port and Weight.
			return __this.Priority;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPriority' and count(parameter)=0]"
		public abstract int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get;
		}

		static Delegate cb_getPropertyNames;
#pragma warning disable 0169
		static Delegate GetGetPropertyNamesHandler ()
		{
			if (cb_getPropertyNames == null)
				cb_getPropertyNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyNames);
			return cb_getPropertyNames;
		}

		static IntPtr n_GetPropertyNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// PropertyNames is a managed wrapper over the Java Enumeration interface.
			// ToLocalJniHandle hands Java a new local reference to the object behind it.
			return JNIEnv.ToLocalJniHandle ( __this.PropertyNames);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyNames' and count(parameter)=0]"
		public abstract global::Java.Util.IEnumeration PropertyNames {
			// The signature uses the raw java.util.Enumeration, because JNI descriptors carry no
			// generic type arguments.
			[Register ("getPropertyNames", "()Ljava/util/Enumeration;", "GetGetPropertyNamesHandler")]
			get;
		}

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Protocol is converted with NewString before it is returned, like the other string
			// getters.
			return JNIEnv.NewString ( __this.Protocol);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getProtocol' and count(parameter)=0]"
		public abstract string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
			get;
		}

		static Delegate cb_getQualifiedName;
#pragma warning disable 0169
		static Delegate GetGetQualifiedNameHandler ()
		{
			if (cb_getQualifiedName == null)
				cb_getQualifiedName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedName);
			return cb_getQualifiedName;
		}

		static IntPtr n_GetQualifiedName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed QualifiedName is sent back as a newly allocated Java String.
			return JNIEnv.NewString ( __this.QualifiedName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getQualifiedName' and count(parameter)=0]"
		public abstract string QualifiedName {
			[Register ("getQualifiedName", "()Ljava/lang/String;", "GetGetQualifiedNameHandler")]
			get;
		}

		static Delegate cb_getQualifiedNameMap;
#pragma warning disable 0169
		static Delegate GetGetQualifiedNameMapHandler ()
		{
			if (cb_getQualifiedNameMap == null)
				cb_getQualifiedNameMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedNameMap);
			return cb_getQualifiedNameMap;
		}

		static IntPtr n_GetQualifiedNameMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<Fields, string>.ToLocalJniHandle turns the override's managed
			// dictionary into a java.util.Map local reference for the Java caller. Its keys are
			// the Fields enum constants bound further down.
			return global::Android.Runtime.JavaDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string>.ToLocalJniHandle ( __this.QualifiedNameMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getQualifiedNameMap' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> QualifiedNameMap {
			// The descriptor only says "Ljava/util/Map;". The key type Fields and the value type
			// string come from the managed property type, not from JNI.
			[Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
			get;
		}

		static Delegate cb_getServer;
#pragma warning disable 0169
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Server value becomes a new Java String reference.
			return JNIEnv.NewString ( __this.Server);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getServer' and count(parameter)=0]"
		public abstract string Server {
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get;
		}

		static Delegate cb_getSubtype;
#pragma warning disable 0169
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
			return cb_getSubtype;
		}

		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Subtype string from the override is returned through NewString.
			return JNIEnv.NewString ( __this.Subtype);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getSubtype' and count(parameter)=0]"
		public abstract string Subtype {
			[Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
			get;
		}

		static Delegate cb_getTextString;
#pragma warning disable 0169
		static Delegate GetGetTextStringHandler ()
		{
			if (cb_getTextString == null)
				cb_getTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextString);
			return cb_getTextString;
		}

		static IntPtr n_GetTextString (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TextString is returned as a Java String. GetTextBytes further down exposes the
			// byte[] form through a separate Java method.
			return JNIEnv.NewString ( __this.TextString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTextString' and count(parameter)=0]"
		public abstract string TextString {
			[Register ("getTextString", "()Ljava/lang/String;", "GetGetTextStringHandler")]
			get;
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// __this.Type is the abstract string property bound to getType. It is not
			// object.GetType(), so the callback returns the service's type string and not a
			// runtime type.
			return JNIEnv.NewString ( __this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getType' and count(parameter)=0]"
		public abstract string Type {
			// The Java getter is getType. The managed name Type sits beside the inherited
			// GetType() method without conflict, because one is a property and the other a method.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get;
		}

		static Delegate cb_getTypeWithSubtype;
#pragma warning disable 0169
		static Delegate GetGetTypeWithSubtypeHandler ()
		{
			if (cb_getTypeWithSubtype == null)
				cb_getTypeWithSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeWithSubtype);
			return cb_getTypeWithSubtype;
		}

		static IntPtr n_GetTypeWithSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TypeWithSubtype is returned as a new Java String, like Type and Subtype.
			return JNIEnv.NewString ( __this.TypeWithSubtype);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTypeWithSubtype' and count(parameter)=0]"
		public abstract string TypeWithSubtype {
			[Register ("getTypeWithSubtype", "()Ljava/lang/String;", "GetGetTypeWithSubtypeHandler")]
			get;
		}

		static Delegate cb_getURL;
#pragma warning disable 0169
		/// <summary>
		/// This handler serves the parameterless getURL. The getURL(String) overload has its own
		/// handler and cache with a _Ljava_lang_String_ suffix.
		/// </summary>
		static Delegate GetGetURLHandler ()
		{
			if (cb_getURL == null)
				cb_getURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURL);
			return cb_getURL;
		}

		static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL property is returned to Java as a new String reference.
			return JNIEnv.NewString ( __this.URL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURL' and count(parameter)=0]"
		public abstract string URL {
			[Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get;
		}

		static Delegate cb_getWeight;
#pragma warning disable 0169
		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
			return cb_getWeight;
		}

		static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Weight is an int and is passed back by value.
			return __this.Weight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getWeight' and count(parameter)=0]"
		public abstract int Weight {
			[Register ("getWeight", "()I", "GetGetWeightHandler")]
			get;
		}

		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			// The clone callback is cached like the getter handlers. Java calls arrive through it
			// when clone is invoked on a managed subclass.
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Clone, which may be an override, and returns a new local reference
			// to the Java object behind the ServiceInfo it returns.
			return JNIEnv.ToLocalJniHandle ( __this.Clone ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljavax/jmdns/ServiceInfo;", "GetCloneHandler")]
		public virtual unsafe global::Javax.Jmdns.ServiceInfo Clone ()
		{
			// The method ID is looked up once on ServiceInfo's class, and it is used for calls on
			// instances of subclasses as well.
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljavax/jmdns/ServiceInfo;");
			// When the runtime type is the type ThresholdType names, a normal virtual call lets
			// Java pick the implementation. TransferLocalRef gives the returned reference to the
			// new peer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_clone), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_clone;
		/// <summary>
		/// Cached ID of the static create overload taking (String, String, int, int, int, boolean,
		/// byte[]). Each overload below has its own slot, because each Java signature needs a
		/// separate method ID.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, byte[] p6)
		{
			// Both string arguments become Java String local references. They are deleted after
			// the call, since Java keeps its own references to whatever it stores.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// NewArray builds a Java byte[] with the contents of p6, so Java sees the bytes as
			// they are at the time of the call.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;");
			// JValue arguments follow the signature order exactly. For
			// "(Ljava/lang/String;Ljava/lang/String;IIIZ[B)" that is handle, handle, int, int,
			// int, bool, handle, so p0 through p6 map one to one. The returned local reference is
			// owned by the peer GetObject produces.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// After the call, CopyArray writes the Java array's contents back into p6, so a change
			// Java made to the array shows up in the caller's array. When p6 is null, both the
			// copy-back and the delete are skipped.
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
			return __ret;
		}

		/// <summary>
		/// Cached ID for the variant whose last parameter is a String instead of a byte[].
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, string p6)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Here all three reference arguments are strings. Each is created before the call and
			// deleted afterwards, with no copy-back step.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Seven JValues in signature order: three ints and a boolean between the leading
			// strings and the trailing String.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the variant whose last parameter is a java.util.Map.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, global::System.Collections.Generic.IDictionary<string, object> p6)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed dictionary becomes a java.util.Map local reference, matching the
			// Map<String, ?> parameter. The object values take part in that conversion.
			IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Unlike a byte array, the map is not copied back after the call. Its local reference
			// is simply deleted.
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the six-parameter form, which has no boolean before the trailing byte[].
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, byte[] p5)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;");
			// With no "Z" in "(Ljava/lang/String;Ljava/lang/String;III[B)", the byte[] handle goes
			// in the sixth position, straight after the three ints.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// p5 is copied back from the Java array only when a managed array was supplied, as in
			// the seven-parameter byte[] overload.
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, string p5)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The trailing String is converted like the first two and released after the call.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Six arguments: two strings, three ints and one string, in the order of the
			// registered signature.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, global::System.Collections.Generic.IDictionary<string, object> p5)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The dictionary argument is turned into a Java Map for the six-parameter Map variant.
			IntPtr native_p5 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p5);
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// The Map reference is released as soon as the call returns, the same as the string
			// references.
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the shortest overload: two strings, one int and a trailing String.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, string p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			if (id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Only four JValues are passed, and p2 is the single int in
			// "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)".
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the eight-parameter form, which starts with three strings.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, byte[] p7)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// p7 is copied into a new Java byte[] before the call, like the byte[] arguments of
			// the shorter overloads.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;");
			// The three leading String handles come first, then p3 to p5 as ints, p6 as the
			// boolean and the array handle last, matching "Ljava/lang/String;" three times
			// followed by "IIIZ[B".
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// Each of the three string references is released, but the array is first copied back
			// into p7, and only when p7 is not null.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, string p7)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// In this variant the eighth argument is a String, so four string references are
			// created and deleted.
			IntPtr native_p7 = JNIEnv.NewString (p7);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p7);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, global::System.Collections.Generic.IDictionary<string, object> p7)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// In the eight-parameter Map variant, p7 is turned into a Java Map before the call.
			IntPtr native_p7 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p7);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// All four reference arguments, three strings and one map, are deleted after the call.
			JNIEnv.DeleteLocalRef (native_p7);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, byte[] p6)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// In the seven-parameter form with three leading strings, the byte[] comes last and
			// there is no boolean.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// The copy-back into p6 happens only when a managed array was passed in.
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, string p6)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Three strings, three ints and a trailing String make up the seven JValues of this
			// call.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, global::System.Collections.Generic.IDictionary<string, object> p6)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The final Map argument of the seven-parameter variant is converted through
			// JavaDictionary.
			IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p6);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, string p4)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Five JValues for
			// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)": three
			// strings, one int, one String.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that takes a Map keyed by the Fields enum instead of separate
		/// name strings.
		/// </summary>
		static IntPtr id_create_Ljava_util_Map_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.util.Map&lt;javax.jmdns.ServiceInfo.Fields, java.lang.String&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/util/Map;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> p0, int p1, int p2, int p3, bool p4, global::System.Collections.Generic.IDictionary<string, object> p5)
		{
			// p0 becomes a java.util.Map whose keys are Fields enum constants. The Java side only
			// ever sees a raw Map, because the descriptor carries no key or value types.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string>.ToLocalJniHandle (p0);
			// p5 is converted as Map<String, ?>, the same way as the Map parameters of the other
			// overloads.
			IntPtr native_p5 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p5);
			if (id_create_Ljava_util_Map_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_util_Map_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/util/Map;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			// Six JValues: the Fields map, three ints, the boolean and the second map.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_util_Map_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both map references are deleted after the call and neither is copied back.
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		static Delegate cb_getHostAddresses;
#pragma warning disable 0169
		static Delegate GetGetHostAddressesHandler ()
		{
			if (cb_getHostAddresses == null)
				cb_getHostAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddresses);
			return cb_getHostAddresses;
		}

		static IntPtr n_GetHostAddresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed string[] from the override into a new Java String[] local
			// reference.
			return JNIEnv.NewArray ( __this.GetHostAddresses ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getHostAddresses' and count(parameter)=0]"
		[Register ("getHostAddresses", "()[Ljava/lang/String;", "GetGetHostAddressesHandler")]
		public abstract string[] GetHostAddresses ();

		static Delegate cb_getInet4Addresses;
#pragma warning disable 0169
		static Delegate GetGetInet4AddressesHandler ()
		{
			if (cb_getInet4Addresses == null)
				cb_getInet4Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Addresses);
			return cb_getInet4Addresses;
		}

		static IntPtr n_GetInet4Addresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The generic NewArray<Inet4Address> gives the Java array the element type
			// Inet4Address, matching the declared "[Ljava/net/Inet4Address;" return.
			return JNIEnv.NewArray<global::Java.Net.Inet4Address>( __this.GetInet4Addresses ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet4Addresses' and count(parameter)=0]"
		[Register ("getInet4Addresses", "()[Ljava/net/Inet4Address;", "GetGetInet4AddressesHandler")]
		public abstract global::Java.Net.Inet4Address[] GetInet4Addresses ();

		static Delegate cb_getInet6Addresses;
#pragma warning disable 0169
		static Delegate GetGetInet6AddressesHandler ()
		{
			if (cb_getInet6Addresses == null)
				cb_getInet6Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Addresses);
			return cb_getInet6Addresses;
		}

		static IntPtr n_GetInet6Addresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type is fixed to Inet6Address, so the array Java receives matches
			// "[Ljava/net/Inet6Address;".
			return JNIEnv.NewArray<global::Java.Net.Inet6Address>( __this.GetInet6Addresses ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet6Addresses' and count(parameter)=0]"
		[Register ("getInet6Addresses", "()[Ljava/net/Inet6Address;", "GetGetInet6AddressesHandler")]
		public abstract global::Java.Net.Inet6Address[] GetInet6Addresses ();

		static Delegate cb_getInetAddresses;
#pragma warning disable 0169
		static Delegate GetGetInetAddressesHandler ()
		{
			if (cb_getInetAddresses == null)
				cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
			return cb_getInetAddresses;
		}

		static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array of InetAddress peers is turned into a Java InetAddress[] for the caller.
			return JNIEnv.NewArray<global::Java.Net.InetAddress>( __this.GetInetAddresses ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInetAddresses' and count(parameter)=0]"
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public abstract global::Java.Net.InetAddress[] GetInetAddresses ();

		static Delegate cb_getPropertyBytes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPropertyBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyBytes_Ljava_lang_String_ == null)
				cb_getPropertyBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyBytes_Ljava_lang_String_);
			return cb_getPropertyBytes_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback takes a third JNI argument, native_p0: the String key passed by the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetPropertyBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the incoming Java String into a managed string. It uses
			// DoNotTransfer because that reference belongs to the Java caller, not to this
			// callback.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The byte[] from GetPropertyBytes is placed in a new Java byte[], and that local
			// reference becomes the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.GetPropertyBytes (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyBytes", "(Ljava/lang/String;)[B", "GetGetPropertyBytes_Ljava_lang_String_Handler")]
		public abstract byte[] GetPropertyBytes (string p0);

		static Delegate cb_getPropertyString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPropertyString_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyString_Ljava_lang_String_ == null)
				cb_getPropertyString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyString_Ljava_lang_String_);
			return cb_getPropertyString_Ljava_lang_String_;
		}

		static IntPtr n_GetPropertyString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is converted the same way as in n_GetPropertyBytes, but the result here is a
			// string, so NewString is used instead of NewArray.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetPropertyString (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler")]
		public abstract string GetPropertyString (string p0);

		static Delegate cb_getTextBytes;
#pragma warning disable 0169
		static Delegate GetGetTextBytesHandler ()
		{
			if (cb_getTextBytes == null)
				cb_getTextBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextBytes);
			return cb_getTextBytes;
		}

		static IntPtr n_GetTextBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] from GetTextBytes becomes a new Java byte[] for the return.
			return JNIEnv.NewArray ( __this.GetTextBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTextBytes' and count(parameter)=0]"
		[Register ("getTextBytes", "()[B", "GetGetTextBytesHandler")]
		public abstract byte[] GetTextBytes ();

		/// <summary>
		/// This cache and handler serve getURL(String). The suffix keeps them apart from the
		/// parameterless getURL handler above, because both overloads share the Java name getURL.
		/// </summary>
		static Delegate cb_getURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetURL_Ljava_lang_String_Handler ()
		{
			if (cb_getURL_Ljava_lang_String_ == null)
				cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURL_Ljava_lang_String_);
			return cb_getURL_Ljava_lang_String_;
		}

		static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed GetURL(p0) result is returned as a new Java String.
			IntPtr __ret = JNIEnv.NewString (__this.GetURL (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetURL_Ljava_lang_String_Handler")]
		public abstract string GetURL (string p0);

		static Delegate cb_getURLs;
#pragma warning disable 0169
		static Delegate GetGetURLsHandler ()
		{
			if (cb_getURLs == null)
				cb_getURLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURLs);
			return cb_getURLs;
		}

		static IntPtr n_GetURLs (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string[] from the parameterless GetURLs becomes a Java String[].
			return JNIEnv.NewArray ( __this.GetURLs ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURLs' and count(parameter)=0]"
		[Register ("getURLs", "()[Ljava/lang/String;", "GetGetURLsHandler")]
		public abstract string[] GetURLs ();

		/// <summary>
		/// The handler for the one-argument getURLs overload is cached separately from the
		/// parameterless one.
		/// </summary>
		static Delegate cb_getURLs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetURLs_Ljava_lang_String_Handler ()
		{
			if (cb_getURLs_Ljava_lang_String_ == null)
				cb_getURLs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURLs_Ljava_lang_String_);
			return cb_getURLs_Ljava_lang_String_;
		}

		static IntPtr n_GetURLs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string argument is read without taking ownership, and the string[] result is
			// turned into a new Java String[].
			IntPtr __ret = JNIEnv.NewArray (__this.GetURLs (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURLs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getURLs", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetURLs_Ljava_lang_String_Handler")]
		public abstract string[] GetURLs (string p0);

		static Delegate cb_setText_arrayB;
#pragma warning disable 0169
		static Delegate GetSetText_arrayBHandler ()
		{
			// setText returns void, so this handler is built from an Action<IntPtr, IntPtr,
			// IntPtr> instead of a Func.
			if (cb_setText_arrayB == null)
				cb_setText_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_arrayB);
			return cb_setText_arrayB;
		}

		static void n_SetText_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray fills a managed byte[] from the Java array the caller passed. DoNotTransfer
			// leaves that reference with the caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetText (p0);
			// After SetText runs, CopyArray writes the managed array back into the Java array, so
			// any change the override made to p0 is visible to the Java caller. This is skipped
			// when no array was obtained.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
		public abstract void SetText (byte[] p0);

		static Delegate cb_setText_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_util_Map_Handler ()
		{
			// The handler for setText(Map) gets its own cache, separate from setText(byte[]),
			// because the two overloads differ only in parameter type.
			if (cb_setText_Ljava_util_Map_ == null)
				cb_setText_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_util_Map_);
			return cb_setText_Ljava_util_Map_;
		}

		static void n_SetText_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming java.util.Map as a managed IDictionary without
			// taking over the caller's reference, so the override works on the Java map itself.
			global::System.Collections.Generic.IDictionary<string, object> p0 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("setText", "(Ljava/util/Map;)V", "GetSetText_Ljava_util_Map_Handler")]
		public abstract void SetText (global::System.Collections.Generic.IDictionary<string, object> p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']"
		[global::Android.Runtime.Register ("javax/jmdns/ServiceInfo$Fields", DoNotGenerateAcw=true)]
		public sealed partial class Fields : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/field[@name='Application']"
			[Register ("Application")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Application {
				// Reads the enum constant Application from the nested Java enum class.
				get {
					// These field lookups go through Fields.class_ref, which names the nested
					// class javax/jmdns/ServiceInfo$Fields, so the constant is found on the enum
					// and not on ServiceInfo.
					if (Application_jfieldId == IntPtr.Zero)
						Application_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Application", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Application_jfieldId);
					// GetObject returns the managed peer for the constant and takes over the local
					// reference from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Application_jfieldId == IntPtr.Zero)
						Application_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Application", "Ljavax/jmdns/ServiceInfo$Fields;");
					// The value is turned into a local reference for SetStaticField, then released
					// once the store is done.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Application_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr Application_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/field[@name='Domain']"
			[Register ("Domain")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Domain {
				get {
					// The ID for Domain is cached on first use and shared by both accessors.
					if (Domain_jfieldId == IntPtr.Zero)
						Domain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Domain", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Domain_jfieldId);
					// Returns the peer for the Domain constant, built from a new local reference
					// on each read.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Domain_jfieldId == IntPtr.Zero)
						Domain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Domain", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Domain_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr Domain_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/field[@name='Instance']"
			[Register ("Instance")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Instance {
				get {
					// The constant Instance is looked up with the descriptor
					// "Ljavax/jmdns/ServiceInfo$Fields;", the same enum type as the other
					// constants.
					if (Instance_jfieldId == IntPtr.Zero)
						Instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Instance", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Instance_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Instance_jfieldId == IntPtr.Zero)
						Instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Instance", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Instance_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr Instance_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/field[@name='Protocol']"
			[Register ("Protocol")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Protocol {
				get {
					if (Protocol_jfieldId == IntPtr.Zero)
						Protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Protocol", "Ljavax/jmdns/ServiceInfo$Fields;");
					// The constant Protocol is read through the same static-field path as the
					// other constants.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Protocol_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Protocol_jfieldId == IntPtr.Zero)
						Protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Protocol", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Protocol_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr Protocol_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/field[@name='Subtype']"
			[Register ("Subtype")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Subtype {
				get {
					if (Subtype_jfieldId == IntPtr.Zero)
						Subtype_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Subtype", "Ljavax/jmdns/ServiceInfo$Fields;");
					// Subtype is read like the other constants. These five properties are the
					// constants this binding exposes.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Subtype_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Subtype_jfieldId == IntPtr.Zero)
						Subtype_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Subtype", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Subtype_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr Subtype_jfieldId;
			/// <summary>
			/// The new modifier hides an inherited member of the same name. Inside Fields,
			/// java_class_handle is this nested class's own cache slot.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// This shadowing class_ref makes every lookup inside Fields, including the constants,
			/// valueOf and values, resolve against the enum's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/ServiceInfo$Fields", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold members of Fields name the enum's Java class and managed type,
			/// mirroring those of ServiceInfo.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceInfo.Fields); }
			}

			/// <summary>
			/// The constructor is internal and takes only a JNI handle, so Fields instances come
			/// from Java constants rather than from managed construction.
			/// </summary>
			internal Fields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the enum's static valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/ServiceInfo$Fields;", "")]
			public static unsafe global::Javax.Jmdns.ServiceInfo.Fields ValueOf (string p0)
			{
				// The name argument is passed to Java as a String local reference and deleted once
				// the lookup returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/ServiceInfo$Fields;");
				// Java's valueOf returns the constant whose name matches p0 exactly. Its local
				// reference goes to the managed peer through TransferLocalRef.
				global::Javax.Jmdns.ServiceInfo.Fields __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached ID of the enum's static values() method.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljavax/jmdns/ServiceInfo$Fields;", "")]
			public static unsafe global::Javax.Jmdns.ServiceInfo.Fields[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/ServiceInfo$Fields;");
				// GetArray converts the returned Java Fields[] into a managed array with an
				// element for each constant, and takes ownership of the array reference through
				// TransferLocalRef.
				return (global::Javax.Jmdns.ServiceInfo.Fields[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo.Fields));
			}
		}

	}
}
