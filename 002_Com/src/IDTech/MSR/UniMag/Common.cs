/*
 * Exposes a Java class named Common to C#: its static helper methods, one static string field and
 * a nested Java enum, with every call forwarded through JNI. Each member looks up its Java field
 * or method ID on first use and stores it in a static IntPtr declared beside it. Later calls reuse
 * that ID against the class reference that class_ref finds once and caches in java_class_handle.
 * Arguments are turned into Java values before a call: strings become new Java strings, byte
 * arrays become Java copies that are copied back afterwards, and wrapped objects are passed by
 * handle. Results are wrapped or copied back, and the conversion helper takes over the returned
 * local reference. The nested PUSType works the same way, reading its constants as static fields
 * and each constant's own data as instance fields on its handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace IDTech.MSR.UniMag
{
	// Metadata.xml XPath class reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']"
	[global::Android.Runtime.Register ("IDTech/MSR/uniMag/Common", DoNotGenerateAcw=true)]
	public class Common : global::Java.Lang.Object {
	
		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/field[@name='voice_recognition_prefix']"
		[Register ("voice_recognition_prefix")]
		public static string VoiceRecognitionPrefix {
			// Reading copies the current Java string into a new managed string, so a later write
			// to the Java field does not change a value already returned.
			get {
				// The field ID is looked up only while the cached value is still zero, and the
				// getter and setter share it, so whichever runs first does the lookup.
				if (voice_recognition_prefix_jfieldId == IntPtr.Zero)
					voice_recognition_prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "voice_recognition_prefix", "Ljava/lang/String;");
				// GetStaticObjectField returns a new local reference to the Java string held in
				// the field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, voice_recognition_prefix_jfieldId);
				// TransferLocalRef hands that local reference to GetString, which releases it
				// after copying the characters, so no DeleteLocalRef follows here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter converts the managed string to a Java string, stores it in the static
			// field and then drops its own reference.
			set {
				if (voice_recognition_prefix_jfieldId == IntPtr.Zero)
					voice_recognition_prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "voice_recognition_prefix", "Ljava/lang/String;");
				// NewString creates a Java string that is held only by a local reference in this
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, voice_recognition_prefix_jfieldId, native_value);
				// Once the field has been set it refers to the string by itself, so the local
				// reference is no longer needed; deleting it keeps local references from piling up
				// when the setter runs many times.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Zero means the field has not been resolved yet. Only the VoiceRecognitionPrefix
		/// accessors read or fill it.
		/// </summary>
		static IntPtr voice_recognition_prefix_jfieldId;

		/// <summary>
		/// Every static member of Common passes this value as the class to call on, and the
		/// constructor uses it when building a plain Common.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the Java class by its JNI name, with slashes in place of
				// dots, and writes the handle into java_class_handle through the ref argument, so
				// later reads reuse it.
				return JNIEnv.FindClass ("IDTech/MSR/uniMag/Common", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class this wrapper corresponds to, the
		/// counterpart of ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that matches class_ref; an instance whose runtime type differs
		/// from this is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Common); }
		}

		/// <summary>
		/// Filled in by FindClass through class_ref and zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// whether this wrapper takes over the reference passed in.
		/// </summary>
		protected Common (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, filled on the first direct construction
		/// of Common.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/constructor[@name='Common' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Common ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, and
			// creating another would give one managed object two Java peers.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass the Java object is created from the subclass's own type. The
			// "()V" signature means no arguments and a void return, so the Java peer matches the
			// subclass rather than plain Common.
			if (GetType () != typeof (Common)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the constructor on the object that StartCreateInstance
				// allocated. This works only because SetHandle has already bound that object to
				// Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the plain-Common path below from creating a second Java
				// object.
				return;
			}
		
			// Only the exact Common type gets here, so the constructor is looked up on class_ref
			// itself, and only once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two: the object is allocated and bound to this wrapper first,
			// and only then is the Java constructor run on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Zero until CurrentTime is first read, then reused for every later read.
		/// </summary>
		static IntPtr id_getCurrentTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getCurrentTime' and count(parameter)=0]"
		public static long CurrentTime {
			// "()J" means no parameters and a Java long result, which maps directly to the C# long
			// returned here.
			[Register ("getCurrentTime", "()J", "GetGetCurrentTimeHandler")]
			get {
				if (id_getCurrentTime == IntPtr.Zero)
					id_getCurrentTime = JNIEnv.GetStaticMethodID (class_ref, "getCurrentTime", "()J");
				// A primitive result comes back by value, so there is no reference to release.
				return JNIEnv.CallStaticLongMethod  (class_ref, id_getCurrentTime);
			}
		}

		/// <summary>
		/// Cached ID for isStorageExist, shared by every read of IsStorageExist.
		/// </summary>
		static IntPtr id_isStorageExist;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='isStorageExist' and count(parameter)=0]"
		public static bool IsStorageExist {
			// "()Z" is a no-argument method returning a Java boolean, which becomes a C# bool.
			[Register ("isStorageExist", "()Z", "GetIsStorageExistHandler")]
			get {
				if (id_isStorageExist == IntPtr.Zero)
					id_isStorageExist = JNIEnv.GetStaticMethodID (class_ref, "isStorageExist", "()Z");
				// The result is re-read from Java on each access and never stored on the C# side.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isStorageExist);
			}
		}

		/// <summary>
		/// Cached ID for getSDRootFilePath, resolved on first access.
		/// </summary>
		static IntPtr id_getSDRootFilePath;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getSDRootFilePath' and count(parameter)=0]"
		public static string SDRootFilePath {
			// The result is a Java object type, so it arrives as a local reference rather than a
			// plain value.
			[Register ("getSDRootFilePath", "()Ljava/lang/String;", "GetGetSDRootFilePathHandler")]
			get {
				if (id_getSDRootFilePath == IntPtr.Zero)
					id_getSDRootFilePath = JNIEnv.GetStaticMethodID (class_ref, "getSDRootFilePath", "()Ljava/lang/String;");
				// GetString takes ownership of the returned local reference and releases it after
				// copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDRootFilePath), JniHandleOwnership.TransferLocalRef);
			}
		}
		

		/// <summary>
		/// Cached ID for the single-string overload of base16Decode.
		/// </summary>
		static IntPtr id_base16Decode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='base16Decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base16Decode", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Base16Decode (string p0)
		{
			// Method IDs are looked up by name and JNI signature together, so this lookup finds
			// only the overload that takes a String and returns byte[].
			if (id_base16Decode_Ljava_lang_String_ == IntPtr.Zero)
				id_base16Decode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "base16Decode", "(Ljava/lang/String;)[B");
			// The Java method needs a Java string, so p0 is copied into a new one held by a local
			// reference until after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// GetArray copies the returned Java byte array into a new managed byte[], with
			// typeof(byte) choosing the element type, and releases the Java reference because of
			// TransferLocalRef.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_base16Decode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The argument string is deleted only after the call returns, because Java may read it
			// until then.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		

		/// <summary>
		/// Cached ID for base16Encode, whose signature takes a byte array and returns a String.
		/// </summary>
		static IntPtr id_base16Encode_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='base16Encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("base16Encode", "([B)Ljava/lang/String;", "")]
		public static unsafe string Base16Encode (byte[] p0)
		{
			if (id_base16Encode_arrayB == IntPtr.Zero)
				id_base16Encode_arrayB = JNIEnv.GetStaticMethodID (class_ref, "base16Encode", "([B)Ljava/lang/String;");
			// NewArray copies the managed bytes into a new Java byte[]; the Java method works on
			// that copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The returned string is copied out before the argument array is touched again.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_base16Encode_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// When p0 is null no Java array was created, so there is nothing to copy back or
			// delete.
			if (p0 != null) {
				// Copying back makes any bytes the Java method changed in its array show up in p0,
				// so the caller sees the same effect as passing the array in Java.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			string __rsval = __ret;
			// Keeps p0 reachable until the native call and the copy-back are done, so the
			// collector cannot reclaim it in the middle.
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// The "([BLjava/lang/String;)Z" signature takes a byte array and then a string and returns
		/// a boolean, matching the two C# parameters in order.
		/// </summary>
		static IntPtr id_bytesMatch_arrayBLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='bytesMatch' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("bytesMatch", "([BLjava/lang/String;)Z", "")]
		public static unsafe bool BytesMatch (byte[] p0, string p1)
		{
			if (id_bytesMatch_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_bytesMatch_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "bytesMatch", "([BLjava/lang/String;)Z");
			// Both arguments are converted before the call, in parameter order, and each gets its
			// own local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each JValue carries one JNI handle, and their order has to match the signature,
			// array first and string second.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_bytesMatch_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The string reference is always released, whatever p0 was, because it is created
			// unconditionally above.
			JNIEnv.DeleteLocalRef (native_p1);
			bool __rsval = __ret;
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for the two-int overload of checkFrequencySupported.
		/// </summary>
		static IntPtr id_checkFrequencySupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='checkFrequencySupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("checkFrequencySupported", "(II)Z", "")]
		public static bool CheckFrequencySupported (int p0, int p1)
		{
			if (id_checkFrequencySupported_II == IntPtr.Zero)
				id_checkFrequencySupported_II = JNIEnv.GetStaticMethodID (class_ref, "checkFrequencySupported", "(II)Z");
			// Both ints go across as JNI int values with no conversion, so any value, including
			// zero or a negative one, reaches the Java method unchanged.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkFrequencySupported_II, new JValue (p0), new JValue (p1));
		}
		

		/// <summary>
		/// Cached ID for checkInputFrequencySupported, looked up by its "(I)Z" signature.
		/// </summary>
		static IntPtr id_checkInputFrequencySupported_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='checkInputFrequencySupported' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkInputFrequencySupported", "(I)Z", "")]
		public static bool CheckInputFrequencySupported (int p0)
		{
			if (id_checkInputFrequencySupported_I == IntPtr.Zero)
				id_checkInputFrequencySupported_I = JNIEnv.GetStaticMethodID (class_ref, "checkInputFrequencySupported", "(I)Z");
			// One int in, one boolean out; no references are created, so there is nothing to
			// release.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkInputFrequencySupported_I, new JValue (p0));
		}
		

		/// <summary>
		/// Cached ID for containsStr, which has the same parameter shape as bytesMatch.
		/// </summary>
		static IntPtr id_containsStr_arrayBLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='containsStr' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("containsStr", "([BLjava/lang/String;)Z", "")]
		public static unsafe bool ContainsStr (byte[] p0, string p1)
		{
			if (id_containsStr_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_containsStr_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "containsStr", "([BLjava/lang/String;)Z");
			// Uses the same conversion, copy-back and release order as BytesMatch; only the Java
			// method it calls differs.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_containsStr_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			bool __rsval = __ret;
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for copyFile, whose signature takes two strings and returns a boolean.
		/// </summary>
		static IntPtr id_copyFile_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='copyFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static bool CopyFile (string p0, string p1)
		{
			if (id_copyFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "copyFile", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both path strings are converted before the call and each is released once the
			// boolean result is back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_copyFile_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		

		/// <summary>
		/// "(IB)S" takes a Java int and a Java byte and returns a Java short, which is why the
		/// parameter is sbyte and the result is short.
		/// </summary>
		static IntPtr id_crc_Update_IB;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='crc_Update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("crc_Update", "(IB)S", "")]
		public static short Crc_Update (int p0, sbyte p1)
		{
			if (id_crc_Update_IB == IntPtr.Zero)
				id_crc_Update_IB = JNIEnv.GetStaticMethodID (class_ref, "crc_Update", "(IB)S");
			// Java bytes are signed, so a byte value above 127 must be passed in signed form: 0xFF
			// is passed as (sbyte)-1 and 0x80 as -128.
			return JNIEnv.CallStaticShortMethod  (class_ref, id_crc_Update_IB, new JValue (p0), new JValue (p1));
		}
		

		/// <summary>
		/// Cached ID for getApplicationPath, which takes an Android Context.
		/// </summary>
		static IntPtr id_getApplicationPath_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getApplicationPath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getApplicationPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetApplicationPath (global::Android.Content.Context p0)
		{
			if (id_getApplicationPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getApplicationPath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getApplicationPath", "(Landroid/content/Context;)Ljava/lang/String;");
			// A Context is already a Java object, so new JValue(p0) passes its existing handle and
			// no local reference is created or deleted here.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationPath_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			string __rsval = __ret;
			// Keeps the Context wrapper alive across the call so its handle stays valid while Java
			// uses it.
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for getByteArrDesc, which takes a byte array and returns a String.
		/// </summary>
		static IntPtr id_getByteArrDesc_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getByteArrDesc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getByteArrDesc", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetByteArrDesc (byte[] p0)
		{
			if (id_getByteArrDesc_arrayB == IntPtr.Zero)
				id_getByteArrDesc_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getByteArrDesc", "([B)Ljava/lang/String;");
			// Follows the same copy-in, call, copy-back sequence as Base16Encode.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getByteArrDesc_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			string __rsval = __ret;
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for getDir_externalOrSandbox, whose result type is java.io.File.
		/// </summary>
		static IntPtr id_getDir_externalOrSandbox_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getDir_externalOrSandbox' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDir_externalOrSandbox", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetDir_externalOrSandbox (global::Android.Content.Context p0)
		{
			if (id_getDir_externalOrSandbox_Landroid_content_Context_ == IntPtr.Zero)
				id_getDir_externalOrSandbox_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDir_externalOrSandbox", "(Landroid/content/Context;)Ljava/io/File;");
			// GetObject wraps the returned reference in a Java.IO.File and, because of
			// TransferLocalRef, takes ownership of it.
			global::Java.IO.File __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDir_externalOrSandbox_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			global::Java.IO.File __rsval = __ret;
			// As in GetApplicationPath, p0 is kept alive until after the call.
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for getDoubleValue, looked up by its "(D)Ljava/lang/String;" signature.
		/// </summary>
		static IntPtr id_getDoubleValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getDoubleValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getDoubleValue", "(D)Ljava/lang/String;", "")]
		public static string GetDoubleValue (double p0)
		{
			if (id_getDoubleValue_D == IntPtr.Zero)
				id_getDoubleValue_D = JNIEnv.GetStaticMethodID (class_ref, "getDoubleValue", "(D)Ljava/lang/String;");
			// The double is passed by value, so the only reference involved is the returned
			// string, which GetString releases.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDoubleValue_D, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		

		static IntPtr id_getHexStringFromBytes_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getHexStringFromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getHexStringFromBytes", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetHexStringFromBytes (byte[] p0)
		{
			// Cached on first use like every other method ID in this class.
			if (id_getHexStringFromBytes_arrayB == IntPtr.Zero)
				id_getHexStringFromBytes_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getHexStringFromBytes", "([B)Ljava/lang/String;");
			// The input array is copied into Java and then copied back after the call, as in
			// Base16Encode.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHexStringFromBytes_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			string __rsval = __ret;
			GC.KeepAlive (p0);
			return __rsval;
		}
		

		/// <summary>
		/// Cached ID for getTimeInfoMs, whose "(J)" parameter is a Java long, the same type
		/// CurrentTime returns.
		/// </summary>
		static IntPtr id_getTimeInfoMs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='getTimeInfoMs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getTimeInfoMs", "(J)Ljava/lang/String;", "")]
		public static string GetTimeInfoMs (long p0)
		{
			if (id_getTimeInfoMs_J == IntPtr.Zero)
				id_getTimeInfoMs_J = JNIEnv.GetStaticMethodID (class_ref, "getTimeInfoMs", "(J)Ljava/lang/String;");
			// The long goes across by value; only the returned string needs converting.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTimeInfoMs_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		

		/// <summary>
		/// Cached ID for isFileExist, which takes a single path string.
		/// </summary>
		static IntPtr id_isFileExist_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='isFileExist' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFileExist", "(Ljava/lang/String;)Z", "")]
		public static bool IsFileExist (string p0)
		{
			if (id_isFileExist_Ljava_lang_String_ == IntPtr.Zero)
				id_isFileExist_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isFileExist", "(Ljava/lang/String;)Z");
			// The path is converted to a Java string and deleted again once the boolean result is
			// back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFileExist_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		

		/// <summary>
		/// Cached ID for makeSetBaudCommand, which takes a StructConfigParameters wrapper.
		/// </summary>
		static IntPtr id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common']/method[@name='makeSetBaudCommand' and count(parameter)=1 and parameter[1][@type='IDTech.MSR.XMLManager.StructConfigParameters']]"
		[Register ("makeSetBaudCommand", "(LIDTech/MSR/XMLManager/StructConfigParameters;)[B", "")]
		public static unsafe byte[] MakeSetBaudCommand (global::IDTech.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetStaticMethodID (class_ref, "makeSetBaudCommand", "(LIDTech/MSR/XMLManager/StructConfigParameters;)[B");
			// The StructConfigParameters argument is a wrapped Java object passed by its handle,
			// and the byte[] result is copied into a new managed array.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeSetBaudCommand_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			byte[] __rsval = __ret;
			// Keeps the argument wrapper alive until Java has finished with its handle.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']"
		[global::Android.Runtime.Register ("IDTech/MSR/uniMag/Common$PUSType", DoNotGenerateAcw=true)]
		public sealed class PUSType : global::Java.Lang.Enum {
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='BAUD']"
			[Register ("BAUD")]
			public static global::IDTech.MSR.UniMag.Common.PUSType Baud {
				// Each constant of the Java enum is a static field of the enum class and is read
				// the same way as VoiceRecognitionPrefix, but wrapped as a PUSType.
				get {
					// This lookup uses PUSType's own class_ref, not Common's, because the
					// constants live in the nested Java class.
					if (BAUD_jfieldId == IntPtr.Zero)
						BAUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAUD", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAUD_jfieldId);
					// GetObject gives back a managed PUSType wrapper for the Java constant and
					// takes over the local reference from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes whatever PUSType handle it is given into the static field.
				set {
					if (BAUD_jfieldId == IntPtr.Zero)
						BAUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAUD", "LIDTech/MSR/uniMag/Common$PUSType;");
					// ToLocalJniHandle yields a new local reference to the wrapper's Java object.
					// SetStaticField stores it, and the reference is then released.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BAUD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until Baud is first read or written.
			/// </summary>
			static IntPtr BAUD_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='BLM']"
			[Register ("BLM")]
			public static global::IDTech.MSR.UniMag.Common.PUSType Blm {
				// Same read pattern as Baud, for the BLM field.
				get {
					if (BLM_jfieldId == IntPtr.Zero)
						BLM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLM", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BLM_jfieldId == IntPtr.Zero)
						BLM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLM", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BLM_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until Blm is first read or written.
			/// </summary>
			static IntPtr BLM_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='INVALID']"
			[Register ("INVALID")]
			public static global::IDTech.MSR.UniMag.Common.PUSType Invalid {
				// Same read pattern as Baud, for the INVALID field.
				get {
					if (INVALID_jfieldId == IntPtr.Zero)
						INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_jfieldId == IntPtr.Zero)
						INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until Invalid is first read or written.
			/// </summary>
			static IntPtr INVALID_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR1xx']"
			[Register ("MSR1xx")]
			public static global::IDTech.MSR.UniMag.Common.PUSType MSR1xx {
				// Same read pattern as Baud, for the MSR1xx field.
				get {
					if (MSR1xx_jfieldId == IntPtr.Zero)
						MSR1xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR1xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR1xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR1xx_jfieldId == IntPtr.Zero)
						MSR1xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR1xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR1xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until MSR1xx is first read or written.
			/// </summary>
			static IntPtr MSR1xx_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR2xx']"
			[Register ("MSR2xx")]
			public static global::IDTech.MSR.UniMag.Common.PUSType MSR2xx {
				// Same read pattern as Baud, for the MSR2xx field.
				get {
					if (MSR2xx_jfieldId == IntPtr.Zero)
						MSR2xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR2xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR2xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR2xx_jfieldId == IntPtr.Zero)
						MSR2xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR2xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR2xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until MSR2xx is first read or written.
			/// </summary>
			static IntPtr MSR2xx_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='MSR3xx']"
			[Register ("MSR3xx")]
			public static global::IDTech.MSR.UniMag.Common.PUSType MSR3xx {
				// Same read pattern as Baud, for the MSR3xx field.
				get {
					if (MSR3xx_jfieldId == IntPtr.Zero)
						MSR3xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR3xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSR3xx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MSR3xx_jfieldId == IntPtr.Zero)
						MSR3xx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSR3xx", "LIDTech/MSR/uniMag/Common$PUSType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MSR3xx_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Zero until MSR3xx is first read or written.
			/// </summary>
			static IntPtr MSR3xx_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='name']"
			[Register ("name")]
			public string Name {
				// The instance fields below are read from this constant's own Java object through
				// Handle, so each constant can hold a different value while all of them share one
				// field ID.
				get {
					// GetFieldID, unlike GetStaticFieldID, resolves a field that exists on each
					// instance.
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					// SetField writes into the Java object behind Handle only, leaving every other
					// constant unchanged.
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Shared field ID for the name field on every PUSType instance.
			/// </summary>
			static IntPtr name_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='readerType']"
			[Register ("readerType")]
			public global::IDTech.MSR.UniMag.UniMagReader.ReaderType ReaderType {
				get {
					if (readerType_jfieldId == IntPtr.Zero)
						readerType_jfieldId = JNIEnv.GetFieldID (class_ref, "readerType", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, readerType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.UniMagReader.ReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (readerType_jfieldId == IntPtr.Zero)
						readerType_jfieldId = JNIEnv.GetFieldID (class_ref, "readerType", "LIDTech/MSR/uniMag/uniMagReader$ReaderType;");
					// As with the static constants, a temporary local reference carries the value
					// into the field and is then released.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, readerType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Shared field ID for readerType, resolved on first access.
			/// </summary>
			static IntPtr readerType_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='stateListVal']"
			[Register ("stateListVal")]
			public int StateListVal {
				get {
					if (stateListVal_jfieldId == IntPtr.Zero)
						stateListVal_jfieldId = JNIEnv.GetFieldID (class_ref, "stateListVal", "I");
					// An int field is read by value, so no reference needs releasing.
					return JNIEnv.GetIntField (Handle, stateListVal_jfieldId);
				}
				set {
					if (stateListVal_jfieldId == IntPtr.Zero)
						stateListVal_jfieldId = JNIEnv.GetFieldID (class_ref, "stateListVal", "I");
					// Writes the int straight into this constant's Java object.
					JNIEnv.SetField (Handle, stateListVal_jfieldId, value);
				}
			}
			
			/// <summary>
			/// Shared field ID for stateListVal.
			/// </summary>
			static IntPtr stateListVal_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/field[@name='supportsCmd']"
			[Register ("supportsCmd")]
			public bool SupportsCmd {
				get {
					if (supportsCmd_jfieldId == IntPtr.Zero)
						supportsCmd_jfieldId = JNIEnv.GetFieldID (class_ref, "supportsCmd", "Z");
					// A JNI boolean maps directly to a C# bool, with no reference involved.
					return JNIEnv.GetBooleanField (Handle, supportsCmd_jfieldId);
				}
				set {
					if (supportsCmd_jfieldId == IntPtr.Zero)
						supportsCmd_jfieldId = JNIEnv.GetFieldID (class_ref, "supportsCmd", "Z");
					// Writes the bool straight into this constant's Java object.
					JNIEnv.SetField (Handle, supportsCmd_jfieldId, value);
				}
			}
			
			/// <summary>
			/// Shared field ID for supportsCmd.
			/// </summary>
			static IntPtr supportsCmd_jfieldId;

			internal static IntPtr class_ref {
				get {
					// Looks up the nested Java class by its JNI name, where the dollar sign joins
					// the inner class to Common. The handle is cached in PUSType's own
					// java_class_handle, separate from Common's.
					return JNIEnv.FindClass ("IDTech/MSR/uniMag/Common$PUSType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PUSType); }
			}

			/// <summary>
			/// Internal, so C# code can only wrap an existing Java constant and cannot create new
			/// enum values.
			/// </summary>
			internal PUSType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Filled by FindClass through this type's class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached ID for the byte[] overload of parse; Java overloads are told apart by
			/// signature, so each overload gets its own ID.
			/// </summary>
			static IntPtr id_parse_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("parse", "([B)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::IDTech.MSR.UniMag.Common.PUSType Parse (byte[] p0)
			{
				if (id_parse_arrayB == IntPtr.Zero)
					id_parse_arrayB = JNIEnv.GetStaticMethodID (class_ref, "parse", "([B)LIDTech/MSR/uniMag/Common$PUSType;");
				// The byte array goes through the same copy-in, copy-back sequence as the helpers
				// on Common.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				global::IDTech.MSR.UniMag.Common.PUSType __ret = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::IDTech.MSR.UniMag.Common.PUSType __rsval = __ret;
				GC.KeepAlive (p0);
				return __rsval;
			}
			
		
			/// <summary>
			/// Cached ID for the overload of parse that takes a list of byte arrays.
			/// </summary>
			static IntPtr id_parse_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;byte[]&gt;']]"
			[Register ("parse", "(Ljava/util/List;)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::IDTech.MSR.UniMag.Common.PUSType Parse (global::System.Collections.Generic.IList<byte[]> p0)
			{
				if (id_parse_Ljava_util_List_ == IntPtr.Zero)
					id_parse_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/util/List;)LIDTech/MSR/uniMag/Common$PUSType;");
				// ToLocalJniHandle turns the IList<byte[]> into a Java list handle that the call
				// can take as its java.util.List argument.
				IntPtr native_p0 = JavaList<byte[]>.ToLocalJniHandle (p0);
				global::IDTech.MSR.UniMag.Common.PUSType __ret = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The local reference to the list is released as soon as the call returns.
				JNIEnv.DeleteLocalRef (native_p0);
				global::IDTech.MSR.UniMag.Common.PUSType __rsval = __ret;
				GC.KeepAlive (p0);
				return __rsval;
			}
			
		
			/// <summary>
			/// Cached ID for the enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::IDTech.MSR.UniMag.Common.PUSType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)LIDTech/MSR/uniMag/Common$PUSType;");
				// Java's enum valueOf matches the exact, case-sensitive constant name, such as
				// "BAUD", and fails for a name that matches no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::IDTech.MSR.UniMag.Common.PUSType __ret = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.Common.PUSType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
			
		
			/// <summary>
			/// Cached ID for the enum's values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='Common.PUSType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[LIDTech/MSR/uniMag/Common$PUSType;", "")]
			public static unsafe global::IDTech.MSR.UniMag.Common.PUSType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[LIDTech/MSR/uniMag/Common$PUSType;");
				// The Java values method returns an array of all constants in declaration order.
				// GetArray turns it into a managed array of PUSType wrappers and releases the Java
				// array reference.
				return (global::IDTech.MSR.UniMag.Common.PUSType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IDTech.MSR.UniMag.Common.PUSType));
			}
			
		}
		
	}
}
