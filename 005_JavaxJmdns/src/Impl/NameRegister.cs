/*
 * Exposes three nested Java types from the jmdns NameRegister API to .NET over JNI: a factory with
 * a static Registry property, an enum of name kinds with HOST and SERVICE constants, and a name
 * register class whose CheckName, IncrementHostName and Register methods can be overridden in
 * .NET. Each type looks up its Java class on first use through class_ref, and caches each method
 * or field ID in a static field the first time it is needed. Calls from .NET turn string arguments
 * into JNI local references, call the Java method, then delete those references. Calls from Java
 * into .NET overrides come through the static n_ callbacks, which wrap the raw handles and forward
 * to the virtual methods.
 */
using System;
using System.Text;
using Android.Runtime;

using Java.Net;

namespace Javax.Jmdns.Impl {
// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.Factory']"
[global::Android.Runtime.Register ("javax/jmdns/impl/NameRegister$Factory", DoNotGenerateAcw=true)]
public class NameRegisterFactory : global::Java.Lang.Object {

	/// <summary>
	/// Cache for the Java class handle of NameRegister$Factory, filled on first access through
	/// class_ref; new hides the base class member of the same name.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			// FindClass takes the field by ref, so the class is looked up when the field is still
			// zero and the cached handle is reused after that.
			return JNIEnv.FindClass ("javax/jmdns/impl/NameRegister$Factory", ref java_class_handle);
		}
	}

	/// <summary>
	/// Names the Java class where this binding stops; the runtime uses it with ThresholdType to
	/// tell this type apart from .NET subclasses.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (NameRegisterFactory); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the JNI
	/// reference it is given.
	/// </summary>
	protected NameRegisterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.Factory']/constructor[@name='NameRegister.Factory' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NameRegisterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java side created the object first, so no second Java
		// instance may be made.
		if (Handle != IntPtr.Zero)
			return;

		// For a .NET subclass, the Java instance is created from the runtime type, so the Java
		// peer matches the subclass and not NameRegister$Factory itself.
		if (GetType () != typeof (NameRegisterFactory)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			// The second half of the two-step creation runs the Java no-argument constructor on
			// the instance allocated above.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		// Zero means the constructor ID has not been looked up yet; it is shared by every later
		// call.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		// TransferLocalRef hands the new local reference to SetHandle, which takes charge of it,
		// so it is not deleted here.
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Static method IDs for the Registry getter and setter, each looked up once on first use.
	/// </summary>
	static IntPtr id_getRegistry;
	static IntPtr id_setRegistry_Ljavax_jmdns_impl_NameRegister_;
	/// <summary>
	/// Static property backed by the Java static methods getRegistry and setRegistry, so every
	/// caller in the process sees the same registry.
	/// </summary>
	public unsafe static global::Javax.Jmdns.Impl.INameRegister Registry {
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.Factory']/method[@name='getRegistry' and count(parameter)=0]"
		[Register ("getRegistry", "()Ljavax/jmdns/impl/NameRegister;", "GetGetRegistryHandler")]
		get {
			if (id_getRegistry == IntPtr.Zero)
				id_getRegistry = JNIEnv.GetStaticMethodID (class_ref, "getRegistry", "()Ljavax/jmdns/impl/NameRegister;");
			// The returned local reference is handed to GetObject with TransferLocalRef, which
			// wraps it as an INameRegister and takes charge of releasing it.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.INameRegister> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRegistry), JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRegistry", "(Ljavax/jmdns/impl/NameRegister;)V", "GetSetRegistry_Ljavax_jmdns_impl_NameRegister_Handler")]
		set {
			if (id_setRegistry_Ljavax_jmdns_impl_NameRegister_ == IntPtr.Zero)
				id_setRegistry_Ljavax_jmdns_impl_NameRegister_ = JNIEnv.GetStaticMethodID (class_ref, "setRegistry", "(Ljavax/jmdns/impl/NameRegister;)V");
			// JValue(value) passes the Java handle held by the .NET wrapper.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setRegistry_Ljavax_jmdns_impl_NameRegister_, new JValue (value));
			// Keeps the wrapper from being collected before the Java call returns, so its handle
			// stays valid for the whole call.
			GC.KeepAlive (value);
		}
	}
}

// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.NameType']"
[global::Android.Runtime.Register ("javax/jmdns/impl/NameRegister$NameType", DoNotGenerateAcw=true)]
public sealed class NameRegisterNameType : global::Java.Lang.Enum {
	/// <summary>
	/// Cached JNI field ID for the static HOST constant, looked up once by name and type signature.
	/// </summary>
	static IntPtr HOST_jfieldId;

	[Register ("HOST")]
	public static global::Javax.Jmdns.Impl.NameRegisterNameType Host {
		get {
			if (HOST_jfieldId == IntPtr.Zero)
				HOST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST", "Ljavax/jmdns/impl/NameRegister$NameType;");
			// Each read fetches the static field again and returns a new wrapper for the Java
			// object.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOST_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (HOST_jfieldId == IntPtr.Zero)
				HOST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST", "Ljavax/jmdns/impl/NameRegister$NameType;");
			// The value is turned into a new local reference for the write, then deleted at once,
			// so no reference outlives the call.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, HOST_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
		}
	}
	/// <summary>
	/// Cached JNI field ID for the static SERVICE constant; it follows the same lazy lookup as
	/// HOST.
	/// </summary>
	static IntPtr SERVICE_jfieldId;

	[Register ("SERVICE")]
	public static global::Javax.Jmdns.Impl.NameRegisterNameType Service {
		get {
			if (SERVICE_jfieldId == IntPtr.Zero)
				SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICE", "Ljavax/jmdns/impl/NameRegister$NameType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVICE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (SERVICE_jfieldId == IntPtr.Zero)
				SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICE", "Ljavax/jmdns/impl/NameRegister$NameType;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, SERVICE_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
		}
	}
	/// <summary>
	/// Class handle cache for NameRegister$NameType, filled on first use by class_ref as in the
	/// factory type.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("javax/jmdns/impl/NameRegister$NameType", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (NameRegisterNameType); }
	}

	/// <summary>
	/// Internal, so only this assembly wraps NameType handles; user code gets instances through
	/// Host, Service, ValueOf or Values.
	/// </summary>
	internal NameRegisterNameType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.NameType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/NameRegister$NameType;", "")]
	public unsafe static global::Javax.Jmdns.Impl.NameRegisterNameType ValueOf (string p0)
	{
		// Method ID for the static valueOf, looked up once.
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/NameRegister$NameType;");
		// The .NET string is copied into a new Java string local reference, which must live until
		// the call returns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// For a Java enum, valueOf("HOST") returns the HOST constant, the same Java object that
		// Host reads; a name matching no constant makes the Java side throw.
		var __rm = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		// The argument string is deleted only after the result has been wrapped, since the call
		// needed it.
		JNIEnv.DeleteLocalRef (native_p0);
		return __rm;
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.NameType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Ljavax/jmdns/impl/NameRegister$NameType;", "")]
	public unsafe static global::Javax.Jmdns.Impl.NameRegisterNameType[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/NameRegister$NameType;");
		// GetArray copies the returned Java array into a .NET array of wrappers, taking ownership
		// of the array's local reference.
		return (global::Javax.Jmdns.Impl.NameRegisterNameType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.NameRegisterNameType));
	}
}

// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.UniqueNameAcrossInterface']"
[global::Android.Runtime.Register ("javax/jmdns/impl/NameRegister$UniqueNameAcrossInterface", DoNotGenerateAcw=true)]
public class NameRegisterUniqueNameAcrossInterface : global::Java.Lang.Object, global::Javax.Jmdns.Impl.INameRegister {

	/// <summary>
	/// Class handle cache for NameRegister$UniqueNameAcrossInterface, separate from the other two
	/// types.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("javax/jmdns/impl/NameRegister$UniqueNameAcrossInterface", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (NameRegisterUniqueNameAcrossInterface); }
	}

	/// <summary>
	/// Wrapping constructor used when a Java instance already exists, including when Java calls
	/// into an override through an n_ callback.
	/// </summary>
	protected NameRegisterUniqueNameAcrossInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Constructor ID for this class only; it is kept apart from the factory's id_ctor because the
	/// Java classes differ.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.UniqueNameAcrossInterface']/constructor[@name='NameRegister.UniqueNameAcrossInterface' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NameRegisterUniqueNameAcrossInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// Subclass path as in the factory: the Java peer is built from the .NET runtime type so
		// calls from Java reach the overrides.
		if (GetType () != typeof (NameRegisterUniqueNameAcrossInterface)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate cached for Java-to-.NET calls of checkName; the runtime reaches it through the
	/// handler method named in the Register attribute on CheckName.
	/// </summary>
	static Delegate cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning restore 0169
	static IntPtr id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	/// <summary>
	/// Creates the delegate around n_CheckName on the first request and returns the same instance
	/// after that, so it is not collected while Java can still call it.
	/// </summary>
	static Delegate GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
	{
		if (cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
			cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
		return cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	}

	/// <summary>
	/// Entry point when Java calls checkName on a .NET subclass: it wraps the raw handles and calls
	/// the virtual CheckName, so the .NET override runs.
	/// </summary>
	static bool n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		// DoNotTransfer on every argument because Java still owns these references for the
		// duration of the call.
		global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a .NET string; the Java reference is left for the caller to
		// free.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.CheckName (p0, p1, p2);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.UniqueNameAcrossInterface']/method[@name='checkName' and count(parameter)=3 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.jmdns.impl.NameRegister.NameType']]"
	[Register ("checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z", "GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
	public virtual unsafe bool CheckName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
	{
		// Instance method ID for checkName, shared by all instances and looked up once.
		if (id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
			id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z");
		// Only the string needs a new local reference; p0 and p2 already carry Java handles that
		// JValue passes directly.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		bool __rm;
		// When the object is exactly this binding type, a normal virtual call runs the Java
		// implementation. For a .NET subclass, a virtual call would route back through n_CheckName
		// into the override, so a base call from an override would recurse; the non-virtual call
		// on ThresholdClass runs the Java class's own method instead.
		if (GetType () == ThresholdType)
			__rm = JNIEnv.CallBooleanMethod  (Handle, id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
		else
			__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
		// The string reference is freed after the call, whichever branch ran.
		JNIEnv.DeleteLocalRef (native_p1);
		// p0 and p2 were passed only as handles, so their wrappers are kept alive until the call
		// has returned.
		GC.KeepAlive (p0);
		GC.KeepAlive (p2);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning restore 0169
	static IntPtr id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	/// <summary>
	/// Same lazy, cached delegate pattern as checkName, here around n_IncrementHostName.
	/// </summary>
	static Delegate GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
	{
		if (cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
			cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
		return cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	}

	/// <summary>
	/// Entry point for Java calls of incrementHostName on a .NET subclass; it forwards to the
	/// virtual IncrementHostName.
	/// </summary>
	static IntPtr n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
		// The .NET result is turned into a new Java string local reference, which becomes the
		// value returned to Java.
		IntPtr __ret = JNIEnv.NewString (__this.IncrementHostName (p0, p1, p2));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.UniqueNameAcrossInterface']/method[@name='incrementHostName' and count(parameter)=3 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.jmdns.impl.NameRegister.NameType']]"
	[Register ("incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;", "GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
	public virtual unsafe string IncrementHostName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
	{
		if (id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
			id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;");
		// Lazily found method ID above; here the host name string becomes a local reference that
		// lives until after the call.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		string __rm;
		// Same virtual or non-virtual choice as in CheckName. GetString with TransferLocalRef
		// copies the returned Java string and releases its local reference.
		if (GetType () == ThresholdType)
			__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		else
			__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		// Frees the argument string; the result was already copied into __rm.
		JNIEnv.DeleteLocalRef (native_p1);
		GC.KeepAlive (p0);
		GC.KeepAlive (p2);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning restore 0169
	static IntPtr id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	/// <summary>
	/// Cached delegate for Java calls of register, wrapping n_Register; it has no return value,
	/// hence the Action type.
	/// </summary>
	static Delegate GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
	{
		if (cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
			cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
		return cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
	}

	/// <summary>
	/// Entry point for Java calls of register on a .NET subclass; it wraps the arguments without
	/// taking ownership and forwards to the virtual Register.
	/// </summary>
	static void n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Register (p0, p1, p2);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NameRegister.UniqueNameAcrossInterface']/method[@name='register' and count(parameter)=3 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.jmdns.impl.NameRegister.NameType']]"
	[Register ("register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V", "GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
	public virtual unsafe void Register (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
	{
		if (id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
			id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V");
		// Host name string converted to a local reference for the call; it is deleted at 308.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		// The virtual or non-virtual choice follows the same rule as CheckName, so a base call
		// from a .NET override reaches the Java implementation without recursing.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
		JNIEnv.DeleteLocalRef (native_p1);
		GC.KeepAlive (p0);
		// Both handle-only arguments are kept alive until after the call, as in the other two
		// methods.
		GC.KeepAlive (p2);
	}

}

}
