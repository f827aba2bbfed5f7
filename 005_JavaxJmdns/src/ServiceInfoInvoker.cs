/*
 * Gives managed code access to a Java javax.jmdns.ServiceInfo object reached through JNI: its name
 * parts, addresses, port, priority and weight, text and property data, and URLs. Every property
 * and method follows one pattern. It resolves the Java method ID on first use into a static id_
 * field, calls the method on Handle, and turns the result into a managed value, releasing the
 * local references that crossed the boundary. Results come back as primitives, strings, wrapped
 * Java objects, managed arrays or a dictionary view. Methods that take a string, array or
 * dictionary first build a Java-side argument and free it after the call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Java.Net;

namespace Javax.Jmdns
{
	/// <summary>
	/// Binds this type to the Java class javax/jmdns/ServiceInfo. DoNotGenerateAcw=true tells the
	/// build not to generate a Java-side callable wrapper for this managed type.
	/// </summary>
	[Register ("javax/jmdns/ServiceInfo", DoNotGenerateAcw=true)]
	internal class ServiceInfoInvoker : ServiceInfo {
		/// <summary>
		/// Cached JNI method IDs, one per Java method and signature. They are static because an ID
		/// is valid for the class rather than for one object, and each stays at IntPtr.Zero until
		/// its member first runs.
		/// </summary>
		static IntPtr id_getAddress;
		static IntPtr id_getApplication;
		static IntPtr id_getDomain;
		static IntPtr id_hasData;
		static IntPtr id_getHostAddress;
		static IntPtr id_getInet4Address;
		static IntPtr id_getInet6Address;
		static IntPtr id_getInetAddress;
		static IntPtr id_isPersistent;
		static IntPtr id_getKey;
		static IntPtr id_getName;
		static IntPtr id_getNiceTextString;
		static IntPtr id_getPort;
		static IntPtr id_getPriority;
		static IntPtr id_getPropertyNames;
		static IntPtr id_getProtocol;
		static IntPtr id_getQualifiedName;
		static IntPtr id_getQualifiedNameMap;
		static IntPtr id_getServer;
		static IntPtr id_getSubtype;
		static IntPtr id_getTextString;
		static IntPtr id_getType;
		static IntPtr id_getTypeWithSubtype;
		static IntPtr id_getURL;
		static IntPtr id_getWeight;
		static IntPtr id_getHostAddresses;
		static IntPtr id_getInet4Addresses;
		static IntPtr id_getInet6Addresses;
		static IntPtr id_getInetAddresses;
		/// <summary>
		/// Overloaded Java methods get separate fields whose suffix spells out the parameter list,
		/// because getURL() and getURL(String), for example, have distinct method IDs.
		/// </summary>
		static IntPtr id_getPropertyBytes_Ljava_lang_String_;
		static IntPtr id_getPropertyString_Ljava_lang_String_;
		static IntPtr id_getTextBytes;
		static IntPtr id_getURL_Ljava_lang_String_;
		static IntPtr id_getURLs;
		static IntPtr id_getURLs_Ljava_lang_String_;
		static IntPtr id_setText_arrayB;
		static IntPtr id_setText_Ljava_util_Map_;

		/// <summary>
		/// Takes a raw JNI handle and a JniHandleOwnership value that tells the base class whether
		/// and how to take over that reference. The class holds no instance fields of its own, so
		/// nothing else needs setting up.
		/// </summary>
		public ServiceInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker class as the threshold type that the Java.Lang.Object base consults
		/// when deciding how to dispatch calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ServiceInfoInvoker); }
		}

		/// <summary>
		/// Marked Obsolete, so managed callers get a compiler warning; the getter still calls
		/// through to Java like the others.
		/// </summary>
		[Obsolete ("deprecated")]
		public override Java.Net.InetAddress Address {
			// Register names the Java method and its JNI signature, here no arguments returning
			// java.net.InetAddress, plus the connector used when Java calls back into an override.
			[Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")]
			get {
				// The lookup runs on first use only; later calls on this or any other instance go
				// straight to the call.
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/net/InetAddress;");

				// CallObjectMethod dispatches virtually on the Java object, so a Java subclass
				// override of getAddress runs. GetObject then wraps the returned local reference
				// in a managed InetAddress and, because of TransferLocalRef, takes ownership of
				// it.
				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Application {
			[Register ("getApplication", "()Ljava/lang/String;", "GetGetApplicationHandler")]
			get {
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Ljava/lang/String;");

				// The Java string is copied into a new managed string, and its local reference is
				// released as part of the conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
			get {
				if (id_getDomain == IntPtr.Zero)
					id_getDomain = JNIEnv.GetMethodID (class_ref, "getDomain", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDomain), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override bool HasData {
			[Register ("hasData", "()Z", "GetHasDataHandler")]
			get {
				if (id_hasData == IntPtr.Zero)
					id_hasData = JNIEnv.GetMethodID (class_ref, "hasData", "()Z");

				// Signature ()Z maps to a Java boolean, which is returned directly as a C# bool
				// with no reference to release.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasData);
			}
		}

		[Obsolete ("deprecated")]
		public override string HostAddress {
			[Register ("getHostAddress", "()Ljava/lang/String;", "GetGetHostAddressHandler")]
			get {
				if (id_getHostAddress == IntPtr.Zero)
					id_getHostAddress = JNIEnv.GetMethodID (class_ref, "getHostAddress", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHostAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public override Java.Net.Inet4Address Inet4Address {
			[Register ("getInet4Address", "()Ljava/net/Inet4Address;", "GetGetInet4AddressHandler")]
			get {
				if (id_getInet4Address == IntPtr.Zero)
					id_getInet4Address = JNIEnv.GetMethodID (class_ref, "getInet4Address", "()Ljava/net/Inet4Address;");

				return Java.Lang.Object.GetObject<Java.Net.Inet4Address> (JNIEnv.CallObjectMethod  (Handle, id_getInet4Address), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public override Java.Net.Inet6Address Inet6Address {
			[Register ("getInet6Address", "()Ljava/net/Inet6Address;", "GetGetInet6AddressHandler")]
			get {
				if (id_getInet6Address == IntPtr.Zero)
					id_getInet6Address = JNIEnv.GetMethodID (class_ref, "getInet6Address", "()Ljava/net/Inet6Address;");

				return Java.Lang.Object.GetObject<Java.Net.Inet6Address> (JNIEnv.CallObjectMethod  (Handle, id_getInet6Address), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public override Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");

				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override bool IsPersistent {
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");

				return JNIEnv.CallBooleanMethod  (Handle, id_isPersistent);
			}
		}

		public override string Key {
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string NiceTextString {
			[Register ("getNiceTextString", "()Ljava/lang/String;", "GetGetNiceTextStringHandler")]
			get {
				if (id_getNiceTextString == IntPtr.Zero)
					id_getNiceTextString = JNIEnv.GetMethodID (class_ref, "getNiceTextString", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNiceTextString), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override int Port {
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get {
				if (id_getPort == IntPtr.Zero)
					id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");

				return JNIEnv.CallIntMethod  (Handle, id_getPort);
			}
		}

		public override int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");

				return JNIEnv.CallIntMethod  (Handle, id_getPriority);
			}
		}

		public override Java.Util.IEnumeration PropertyNames {
			[Register ("getPropertyNames", "()Ljava/util/Enumeration;", "GetGetPropertyNamesHandler")]
			get {
				if (id_getPropertyNames == IntPtr.Zero)
					id_getPropertyNames = JNIEnv.GetMethodID (class_ref, "getPropertyNames", "()Ljava/util/Enumeration;");

				// The Java Enumeration is wrapped as the IEnumeration interface rather than
				// copied, so iterating it calls back into Java.
				return Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getPropertyNames), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string QualifiedName {
			[Register ("getQualifiedName", "()Ljava/lang/String;", "GetGetQualifiedNameHandler")]
			get {
				if (id_getQualifiedName == IntPtr.Zero)
					id_getQualifiedName = JNIEnv.GetMethodID (class_ref, "getQualifiedName", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getQualifiedName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override System.Collections.Generic.IDictionary<Javax.Jmdns.ServiceInfo.Fields, string> QualifiedNameMap {
			[Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
			get {
				if (id_getQualifiedNameMap == IntPtr.Zero)
					id_getQualifiedNameMap = JNIEnv.GetMethodID (class_ref, "getQualifiedNameMap", "()Ljava/util/Map;");

				// FromJniHandle exposes the returned java.util.Map as an IDictionary keyed by
				// ServiceInfo.Fields; reads go through the Java map rather than a managed
				// snapshot.
				return Android.Runtime.JavaDictionary<Javax.Jmdns.ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Server {
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				if (id_getServer == IntPtr.Zero)
					id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Subtype {
			[Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
			get {
				if (id_getSubtype == IntPtr.Zero)
					id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public override string TextString {
			[Register ("getTextString", "()Ljava/lang/String;", "GetGetTextStringHandler")]
			get {
				if (id_getTextString == IntPtr.Zero)
					id_getTextString = JNIEnv.GetMethodID (class_ref, "getTextString", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTextString), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string TypeWithSubtype {
			[Register ("getTypeWithSubtype", "()Ljava/lang/String;", "GetGetTypeWithSubtypeHandler")]
			get {
				if (id_getTypeWithSubtype == IntPtr.Zero)
					id_getTypeWithSubtype = JNIEnv.GetMethodID (class_ref, "getTypeWithSubtype", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypeWithSubtype), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public override string URL {
			[Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get {
				if (id_getURL == IntPtr.Zero)
					id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override int Weight {
			[Register ("getWeight", "()I", "GetGetWeightHandler")]
			get {
				if (id_getWeight == IntPtr.Zero)
					id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");

				return JNIEnv.CallIntMethod  (Handle, id_getWeight);
			}
		}

		/// <summary>
		/// Signature ()[Ljava/lang/String; means the Java method returns a String array.
		/// </summary>
		[Register ("getHostAddresses", "()[Ljava/lang/String;", "GetGetHostAddressesHandler")]
		public override string[] GetHostAddresses ()
		{
			if (id_getHostAddresses == IntPtr.Zero)
				id_getHostAddresses = JNIEnv.GetMethodID (class_ref, "getHostAddresses", "()[Ljava/lang/String;");

			// GetArray copies the Java array into a new managed array of the given element type,
			// here string, and releases the local reference. The cast recovers the typed array
			// from GetArray's Array result.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHostAddresses), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		[Register ("getInet4Addresses", "()[Ljava/net/Inet4Address;", "GetGetInet4AddressesHandler")]
		public override Java.Net.Inet4Address[] GetInet4Addresses ()
		{
			if (id_getInet4Addresses == IntPtr.Zero)
				id_getInet4Addresses = JNIEnv.GetMethodID (class_ref, "getInet4Addresses", "()[Ljava/net/Inet4Address;");

			// The elements come back as managed Inet4Address wrappers around the Java objects.
			return (Java.Net.Inet4Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInet4Addresses), JniHandleOwnership.TransferLocalRef, typeof (Java.Net.Inet4Address));
		}

		[Register ("getInet6Addresses", "()[Ljava/net/Inet6Address;", "GetGetInet6AddressesHandler")]
		public override Java.Net.Inet6Address[] GetInet6Addresses ()
		{
			if (id_getInet6Addresses == IntPtr.Zero)
				id_getInet6Addresses = JNIEnv.GetMethodID (class_ref, "getInet6Addresses", "()[Ljava/net/Inet6Address;");

			return (Java.Net.Inet6Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInet6Addresses), JniHandleOwnership.TransferLocalRef, typeof (Java.Net.Inet6Address));
		}

		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public override Java.Net.InetAddress[] GetInetAddresses ()
		{
			if (id_getInetAddresses == IntPtr.Zero)
				id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");

			return (Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (Java.Net.InetAddress));
		}

		/// <summary>
		/// Signature (Ljava/lang/String;)[B means the method takes a Java String and returns a Java
		/// byte array.
		/// </summary>
		[Register ("getPropertyBytes", "(Ljava/lang/String;)[B", "GetGetPropertyBytes_Ljava_lang_String_Handler")]
		public override byte[] GetPropertyBytes (string p0)
		{
			if (id_getPropertyBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyBytes_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyBytes", "(Ljava/lang/String;)[B");
			// The managed key must become a Java string before it can be passed as a JValue
			// argument. This creates a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The returned byte array is copied into a managed byte[] and its local reference
			// released; __ret is built before the argument reference is deleted.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPropertyBytes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Deleting the argument's local reference right after the call keeps repeated calls
			// from piling up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler")]
		public override string GetPropertyString (string p0)
		{
			if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Uses the same argument handling as GetPropertyBytes, but the result is a Java String
			// copied to a managed string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPropertyString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("getTextBytes", "()[B", "GetGetTextBytesHandler")]
		public override byte[] GetTextBytes ()
		{
			if (id_getTextBytes == IntPtr.Zero)
				id_getTextBytes = JNIEnv.GetMethodID (class_ref, "getTextBytes", "()[B");

			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getTextBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Overload of the URL property's Java method that takes a String. Its ID is kept in its
		/// own field because the signature differs.
		/// </summary>
		[Register ("getURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetURL_Ljava_lang_String_Handler")]
		public override string GetURL (string p0)
		{
			if (id_getURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURL", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getURL_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("getURLs", "()[Ljava/lang/String;", "GetGetURLsHandler")]
		public override string[] GetURLs ()
		{
			if (id_getURLs == IntPtr.Zero)
				id_getURLs = JNIEnv.GetMethodID (class_ref, "getURLs", "()[Ljava/lang/String;");

			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getURLs), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Overload taking one String argument; it follows the same create, call, delete order used
		/// by GetPropertyBytes.
		/// </summary>
		[Register ("getURLs", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetURLs_Ljava_lang_String_Handler")]
		public override string[] GetURLs (string p0)
		{
			if (id_getURLs_Ljava_lang_String_ == IntPtr.Zero)
				id_getURLs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURLs", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getURLs_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Signature ([B)V means the method takes a Java byte array and returns nothing.
		/// </summary>
		[Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
		public override void SetText (byte[] p0)
		{
			if (id_setText_arrayB == IntPtr.Zero)
				id_setText_arrayB = JNIEnv.GetMethodID (class_ref, "setText", "([B)V");
			// NewArray copies the managed bytes into a new Java byte array, because a JNI call
			// cannot take a managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallVoidMethod (Handle, id_setText_arrayB, new JValue (native_p0));
			// After the call, the Java array is copied back into p0, so any change the Java method
			// made to the buffer is visible to the caller. The copy-back and the release run only
			// when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		[Register ("setText", "(Ljava/util/Map;)V", "GetSetText_Ljava_util_Map_Handler")]
		public override void SetText (System.Collections.Generic.IDictionary<string, object> p0)
		{
			if (id_setText_Ljava_util_Map_ == IntPtr.Zero)
				id_setText_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/util/Map;)V");
			// Obtains a local reference to a Java Map holding the managed dictionary's entries;
			// this method owns that reference.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_util_Map_, new JValue (native_p0));
			// The map's local reference is released once setText returns; unlike the byte[]
			// overload, nothing is copied back into p0.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed dictionary alive until the native call has completed.
			GC.KeepAlive (p0);
		}
	}
}
