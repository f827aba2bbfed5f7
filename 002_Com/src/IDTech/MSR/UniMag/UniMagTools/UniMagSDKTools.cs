/*
 * Wraps a Java object through JNI so .NET code can construct it and call its members: choosing a
 * firmware file (plain or encrypted), pushing firmware bytes, powering the reader, attaching a
 * reader object, and querying block count, CRC, challenge state and the required
 * challenge-response length. Each managed member finds its JNI method ID once and caches it in a
 * static field. It then calls Java virtually when the runtime type is exactly this class, and
 * nonvirtually when it is a managed subclass. The static n_ methods and their Get...Handler
 * factories carry calls the other way, from Java into managed overrides. An instance must be
 * constructed, so that Handle is bound, before any instance member is called.
 */
using Android.Content;
using Android.Runtime;
using System;

namespace IDTech.MSR.UniMag.UniMagTools
{
    [global::Android.Runtime.Register("IDTech/MSR/uniMag/UniMagTools/uniMagSDKTools", DoNotGenerateAcw=true)]
    public class UniMagSDKTools : global::Java.Lang.Object 
    {

	/// <summary>
	/// Filled by FindClass through the ref argument on first use of class_ref, so later lookups
	/// reuse the same class reference.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Method ID of the two-argument Java constructor, looked up only when this exact type is
	/// constructed.
	/// </summary>
	private static IntPtr id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_;
	/// <summary>
	/// Each cb_ field caches the delegate that Java invokes for an override, and each id_ field
	/// caches the matching JNI method ID. Both start empty and are set on first use.
	/// </summary>
	private static Delegate cb_getBINFileBlockNumber;
	private static IntPtr id_getBINFileBlockNumber;
	private static Delegate cb_getCRCOfBinFile;
	private static IntPtr id_getCRCOfBinFile;
	private static Delegate cb_getChallenge;
	private static IntPtr id_getChallenge;
	private static Delegate cb_getRequiredChallengeResponseLength;
	private static IntPtr id_getRequiredChallengeResponseLength;
	private static Delegate cb_getSDKToolProxy;
	private static IntPtr id_getSDKToolProxy;
	private static Delegate cb_sendPowerToReader;
	private static IntPtr id_sendPowerToReader;
	private static Delegate cb_setFirmwareBINFile_Ljava_lang_String_;
	private static IntPtr id_setFirmwareBINFile_Ljava_lang_String_;
	private static Delegate cb_setFirmwareEncryptedBINFile_Ljava_lang_String_;
	private static IntPtr id_setFirmwareEncryptedBINFile_Ljava_lang_String_;
	private static Delegate cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
	private static IntPtr id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
	private static Delegate cb_updateFirmware_arrayB;
	private static IntPtr id_updateFirmware_arrayB;

	/// <summary>
	/// Every cached method ID below is looked up against this class reference, so it must resolve
	/// before any member is called.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("IDTech/MSR/uniMag/UniMagTools/uniMagSDKTools", ref java_class_handle);
		}
	}

	/// <summary>
	/// Used as the target of the nonvirtual calls, so a subclass that calls base still reaches this
	/// class's Java implementation.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with GetType() in every member to choose between virtual and nonvirtual dispatch.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (UniMagSDKTools); }
	}

	/// <summary>
	/// Wraps a Java reference that already exists instead of creating a new Java object; transfer
	/// states whether this wrapper takes ownership of that reference.
	/// </summary>
	protected UniMagSDKTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.RegisterAttribute (".ctor", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V", "")]
	public UniMagSDKTools (IUniMagReaderToolsMsg p0, global::Android.Content.Context p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound to this wrapper, so creating a
		// second one is skipped.
		if (Handle != IntPtr.Zero)
			return;

		// A managed subclass needs its own Java peer class. The instance is created from the
		// subclass type and the constructor signature rather than from the cached constructor ID
		// of this class.
		if (GetType () != typeof (UniMagSDKTools)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. The handle is already set
			// at this point, so calls that reach managed code during construction can find this
			// wrapper.
			JNIEnv.FinishCreateInstance (Handle, "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1));
			return;
		}

		// Cached in a static, so repeated constructions of this exact type do only one GetMethodID
		// lookup.
		if (id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_ == IntPtr.Zero)
			id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg;Landroid/content/Context;)V");
		// Allocation and the constructor call are split so that the handle is bound before the
		// Java constructor runs.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1)),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LIDTech_MSR_uniMag_UniMagTools_uniMagReaderToolsMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1));
		// Keeps both arguments reachable until the JNI calls that use their handles have returned.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
	}


	/// <summary>
	/// The Register attribute on BINFileBlockNumber names this factory. It builds the
	/// Java-to-managed delegate once and returns the same instance afterwards.
	/// </summary>
	static Delegate GetGetBINFileBlockNumberHandler ()
	{
		if (cb_getBINFileBlockNumber == null)
			cb_getBINFileBlockNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBINFileBlockNumber);
		return cb_getBINFileBlockNumber;
	}

	/// <summary>
	/// Entry point from Java. It wraps native__this without taking ownership, because Java still
	/// owns that reference, and returns the value of the virtual property, so a managed override
	/// decides the result.
	/// </summary>
	static int n_GetBINFileBlockNumber (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.BINFileBlockNumber;
	}

	public virtual unsafe int BINFileBlockNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getBINFileBlockNumber' and count(parameter)=0]"
		[Register ("getBINFileBlockNumber", "()I", "GetGetBINFileBlockNumberHandler")]
		get {
			if (id_getBINFileBlockNumber == IntPtr.Zero)
				id_getBINFileBlockNumber = JNIEnv.GetMethodID (class_ref, "getBINFileBlockNumber", "()I");

			// For example, if a subclass overrides this property and calls base, GetType() differs
			// from ThresholdType and the nonvirtual branch runs. A virtual call there would
			// re-enter the override through n_GetBINFileBlockNumber and never end.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getBINFileBlockNumber);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBINFileBlockNumber", "()I"));
		}
	}

	static Delegate GetGetCRCOfBinFileHandler ()
	{
		if (cb_getCRCOfBinFile == null)
			cb_getCRCOfBinFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRCOfBinFile);
		return cb_getCRCOfBinFile;
	}

	static IntPtr n_GetCRCOfBinFile (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Java expects a local reference it can use, so the managed Integer wrapper is turned back
		// into a new local JNI handle.
		return JNIEnv.ToLocalJniHandle (__this.CRCOfBinFile);
	}

	/// <summary>
	/// Returns a boxed Java Integer, not a C# int.
	/// </summary>
	public virtual unsafe global::Java.Lang.Integer CRCOfBinFile {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getCRCOfBinFile' and count(parameter)=0]"
		[Register ("getCRCOfBinFile", "()Ljava/lang/Integer;", "GetGetCRCOfBinFileHandler")]
		get {
			if (id_getCRCOfBinFile == IntPtr.Zero)
				id_getCRCOfBinFile = JNIEnv.GetMethodID (class_ref, "getCRCOfBinFile", "()Ljava/lang/Integer;");

			// TransferLocalRef hands the local reference returned by Java to the wrapper, which
			// becomes responsible for releasing it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getCRCOfBinFile), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCRCOfBinFile", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetChallengeHandler ()
	{
		if (cb_getChallenge == null)
			cb_getChallenge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetChallenge);
		return cb_getChallenge;
	}

	/// <summary>
	/// Forwards a Java call of getChallenge to the managed property, so an override's boolean goes
	/// back to Java.
	/// </summary>
	static bool n_GetChallenge (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Challenge;
	}

	public virtual unsafe bool Challenge {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getChallenge' and count(parameter)=0]"
		[Register ("getChallenge", "()Z", "GetGetChallengeHandler")]
		get {
			// Same lazy lookup as the other getters. The ID is resolved against class_ref even
			// when a subclass is calling.
			if (id_getChallenge == IntPtr.Zero)
				id_getChallenge = JNIEnv.GetMethodID (class_ref, "getChallenge", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_getChallenge);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChallenge", "()Z"));
		}
	}

	static Delegate GetGetRequiredChallengeResponseLengthHandler ()
	{
		if (cb_getRequiredChallengeResponseLength == null)
			cb_getRequiredChallengeResponseLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequiredChallengeResponseLength);
		return cb_getRequiredChallengeResponseLength;
	}

	/// <summary>
	/// Java-to-managed bridge for the challenge-response length; the int is passed back unchanged.
	/// </summary>
	static int n_GetRequiredChallengeResponseLength (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.RequiredChallengeResponseLength;
	}

	public virtual unsafe int RequiredChallengeResponseLength {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getRequiredChallengeResponseLength' and count(parameter)=0]"
		[Register ("getRequiredChallengeResponseLength", "()I", "GetGetRequiredChallengeResponseLengthHandler")]
		get {
			if (id_getRequiredChallengeResponseLength == IntPtr.Zero)
				id_getRequiredChallengeResponseLength = JNIEnv.GetMethodID (class_ref, "getRequiredChallengeResponseLength", "()I");

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getRequiredChallengeResponseLength);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequiredChallengeResponseLength", "()I"));
		}
	}

	static Delegate GetGetSDKToolProxyHandler ()
	{
		if (cb_getSDKToolProxy == null)
			cb_getSDKToolProxy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKToolProxy);
		return cb_getSDKToolProxy;
	}

	/// <summary>
	/// Wraps the proxy returned by the managed property as a new local handle for the Java caller.
	/// </summary>
	static IntPtr n_GetSDKToolProxy (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SDKToolProxy);
	}

	public virtual unsafe IUniMagReaderToolProxy SDKToolProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='getSDKToolProxy' and count(parameter)=0]"
		[Register ("getSDKToolProxy", "()LIDTech/MSR/uniMag/uniMagReaderToolProxy;", "GetGetSDKToolProxyHandler")]
		get {
			if (id_getSDKToolProxy == IntPtr.Zero)
				id_getSDKToolProxy = JNIEnv.GetMethodID (class_ref, "getSDKToolProxy", "()LIDTech/MSR/uniMag/uniMagReaderToolProxy;");

			// The result is surfaced as the managed interface type that represents the Java proxy
			// object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IUniMagReaderToolProxy> (JNIEnv.CallObjectMethod  (Handle, id_getSDKToolProxy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IUniMagReaderToolProxy> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKToolProxy", "()LIDTech/MSR/uniMag/uniMagReaderToolProxy;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Factory for the void callback. It uses an Action delegate because sendPowerToReader returns
	/// nothing to Java.
	/// </summary>
	static Delegate GetSendPowerToReaderHandler ()
	{
		if (cb_sendPowerToReader == null)
			cb_sendPowerToReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendPowerToReader);
		return cb_sendPowerToReader;
	}

	static void n_SendPowerToReader (IntPtr jnienv, IntPtr native__this)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SendPowerToReader ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='sendPowerToReader' and count(parameter)=0]"
	[Register ("sendPowerToReader", "()V", "GetSendPowerToReaderHandler")]
	public virtual unsafe void SendPowerToReader ()
	{
		// Takes no arguments, so no local references need to be created or released around the
		// call.
		if (id_sendPowerToReader == IntPtr.Zero)
			id_sendPowerToReader = JNIEnv.GetMethodID (class_ref, "sendPowerToReader", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_sendPowerToReader);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPowerToReader", "()V"));
	}

	static Delegate GetSetFirmwareBINFile_Ljava_lang_String_Handler ()
	{
		if (cb_setFirmwareBINFile_Ljava_lang_String_ == null)
			cb_setFirmwareBINFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetFirmwareBINFile_Ljava_lang_String_);
		return cb_setFirmwareBINFile_Ljava_lang_String_;
	}

	static bool n_SetFirmwareBINFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a managed string without taking the argument reference,
		// which stays owned by the Java caller.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.SetFirmwareBINFile (p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setFirmwareBINFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setFirmwareBINFile", "(Ljava/lang/String;)Z", "GetSetFirmwareBINFile_Ljava_lang_String_Handler")]
	public virtual unsafe bool SetFirmwareBINFile (string p0)
	{
		if (id_setFirmwareBINFile_Ljava_lang_String_ == IntPtr.Zero)
			id_setFirmwareBINFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirmwareBINFile", "(Ljava/lang/String;)Z");
		// NewString creates a local reference holding a Java copy of p0, and it must outlive the
		// call below.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		bool __rm;
		if (GetType () == ThresholdType)
			__rm = JNIEnv.CallBooleanMethod  (Handle, id_setFirmwareBINFile_Ljava_lang_String_, new JValue (native_p0));
		else
			__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirmwareBINFile", "(Ljava/lang/String;)Z"), new JValue (native_p0));
		// Frees the local string reference straight after the call. Local references otherwise
		// stay alive until control returns to Java, and a long-lived thread can fill the local
		// reference table.
		JNIEnv.DeleteLocalRef (native_p0);
		return __rm;
	}

	static Delegate GetSetFirmwareEncryptedBINFile_Ljava_lang_String_Handler ()
	{
		if (cb_setFirmwareEncryptedBINFile_Ljava_lang_String_ == null)
			cb_setFirmwareEncryptedBINFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetFirmwareEncryptedBINFile_Ljava_lang_String_);
		return cb_setFirmwareEncryptedBINFile_Ljava_lang_String_;
	}

	/// <summary>
	/// Mirrors n_SetFirmwareBINFile_Ljava_lang_String_, but forwards to the encrypted-file variant.
	/// </summary>
	static bool n_SetFirmwareEncryptedBINFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.SetFirmwareEncryptedBINFile (p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setFirmwareEncryptedBINFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setFirmwareEncryptedBINFile", "(Ljava/lang/String;)Z", "GetSetFirmwareEncryptedBINFile_Ljava_lang_String_Handler")]
	public virtual unsafe bool SetFirmwareEncryptedBINFile (string p0)
	{
		if (id_setFirmwareEncryptedBINFile_Ljava_lang_String_ == IntPtr.Zero)
			id_setFirmwareEncryptedBINFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirmwareEncryptedBINFile", "(Ljava/lang/String;)Z");
		// Same ownership pattern as SetFirmwareBINFile: create a local string reference, call,
		// then delete it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		bool __rm;
		if (GetType () == ThresholdType)
			__rm = JNIEnv.CallBooleanMethod  (Handle, id_setFirmwareEncryptedBINFile_Ljava_lang_String_, new JValue (native_p0));
		else
			__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirmwareEncryptedBINFile", "(Ljava/lang/String;)Z"), new JValue (native_p0));
		// Released on both dispatch paths because both branches run before this line.
		JNIEnv.DeleteLocalRef (native_p0);
		return __rm;
	}

	static Delegate GetSetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_Handler ()
	{
		if (cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ == null)
			cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_);
		return cb_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_;
	}

	static void n_SetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the Java reader argument without taking ownership before handing it to the managed
		// override.
		UniMagReader p0 = global::Java.Lang.Object.GetObject<UniMagReader> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetUniMagReader (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='setUniMagReader' and count(parameter)=1 and parameter[1][@type='uniMagReader']]"
	[Register ("setUniMagReader", "(LIDTech/MSR/uniMag/uniMagReader;)V", "GetSetUniMagReader_LIDTech_MSR_uniMag_uniMagReader_Handler")]
	public virtual unsafe void SetUniMagReader (UniMagReader p0)
	{
		if (id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ == IntPtr.Zero)
			id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_ = JNIEnv.GetMethodID (class_ref, "setUniMagReader", "(LIDTech/MSR/uniMag/uniMagReader;)V");

		// The reader is passed by its existing handle, so no local reference is created and none
		// needs deleting.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setUniMagReader_LIDTech_MSR_uniMag_uniMagReader_, new JValue (p0));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUniMagReader", "(LIDTech/MSR/uniMag/uniMagReader;)V"), new JValue (p0));
		// Keeps p0 reachable until the JNI call that uses its handle has completed.
		GC.KeepAlive (p0);
	}

	static Delegate GetUpdateFirmware_arrayBHandler ()
	{
		if (cb_updateFirmware_arrayB == null)
			cb_updateFirmware_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateFirmware_arrayB);
		return cb_updateFirmware_arrayB;
	}

	/// <summary>
	/// Copies the Java byte array into a new managed array, calls the virtual UpdateFirmware, and
	/// then writes the managed array back.
	/// </summary>
	static bool n_UpdateFirmware_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		UniMagSDKTools __this = global::Java.Lang.Object.GetObject<UniMagSDKTools> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		bool __ret = __this.UpdateFirmware (p0);
		// Copying back makes any change the managed override made to p0 visible in the caller's
		// Java array. For example, if the override sets p0[0] to 5, the Java array's element 0 is
		// also 5 afterwards.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag.UniMagTools']/class[@name='uniMagSDKTools']/method[@name='updateFirmware' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("updateFirmware", "([B)Z", "GetUpdateFirmware_arrayBHandler")]
	public virtual unsafe bool UpdateFirmware (byte[] p0)
	{
		if (id_updateFirmware_arrayB == IntPtr.Zero)
			id_updateFirmware_arrayB = JNIEnv.GetMethodID (class_ref, "updateFirmware", "([B)Z");
		// Creates a Java byte array holding a copy of p0, so the Java side works on its own array,
		// not on managed memory.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		bool __rm;
		if (GetType () == ThresholdType)
			__rm = JNIEnv.CallBooleanMethod  (Handle, id_updateFirmware_arrayB, new JValue (native_p0));
		else
			__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "([B)Z"), new JValue (native_p0));
		// Copies the Java array back into p0 so changes made by updateFirmware reach the caller.
		// For example, if the Java method sets element 2 to 7, p0[2] reads 7 after return. The
		// local array reference is then released.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		// Keeps p0 reachable until the copy back into it has completed.
		GC.KeepAlive (p0);
		return __rm;
	}

}
}
