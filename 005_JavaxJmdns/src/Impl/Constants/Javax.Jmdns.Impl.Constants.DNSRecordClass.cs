/*
 * Exposes the Java enum class javax/jmdns/impl/constants/DNSRecordClass to .NET code through JNI,
 * along with four C# constants that need no JNI call. Those constants are compiled into any caller
 * that uses them, so changing one means rebuilding those callers. ClassMask (32767) sets the low
 * 15 bits and ClassUnique (32768) sets bit 15. For a value of 32769, 32769 & ClassMask is 1 and
 * 32769 & ClassUnique is 32768. The seven enum constants are static properties that cache a JNI
 * field ID on first use and then read or write the Java static field through class_ref.
 * ClassForIndex, ClassForName, ValueOf and Values call Java static methods, while ExternalName,
 * IndexValue and IsUnique call instance methods on the object behind Handle.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSRecordClass", DoNotGenerateAcw=true)]
	public sealed class DNSRecordClass : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_MASK']"
		[Register ("CLASS_MASK")]
		public const int ClassMask = (int) 32767;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_UNIQUE']"
		[Register ("CLASS_UNIQUE")]
		public const int ClassUnique = (int) 32768;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='NOT_UNIQUE']"
		[Register ("NOT_UNIQUE")]
		public const bool NotUnique = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='UNIQUE']"
		[Register ("UNIQUE")]
		public const bool Unique = true;

		/// <summary>
		/// Cached JNI field ID for CLASS_ANY, zero until either accessor first runs. The other six
		/// enum-constant properties below repeat this pattern, each with its own cache field.
		/// </summary>
		static IntPtr CLASS_ANY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_ANY']"
		[Register ("CLASS_ANY")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassAny {
			get {
				// The lookup by name and signature happens only while the cache is zero. A
				// signature that does not match the Java field's declared type makes the lookup
				// fail.
				if (CLASS_ANY_jfieldId == IntPtr.Zero)
					CLASS_ANY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_ANY", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				// The local reference from GetStaticObjectField is handed to GetObject by
				// TransferLocalRef, so the resulting DNSRecordClass wrapper takes over releasing
				// it.
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Repeats the lazy lookup because a write may come before any read.
				if (CLASS_ANY_jfieldId == IntPtr.Zero)
					CLASS_ANY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_ANY", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				// ToLocalJniHandle gives a temporary local reference to the Java object behind
				// value, needed only for the store below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_ANY_jfieldId, native_value);
				// The Java field keeps the object on its own once set, so the temporary reference
				// is released straight away instead of staying in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_CH, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_CH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_CH']"
		[Register ("CLASS_CH")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassCh {
			get {
				if (CLASS_CH_jfieldId == IntPtr.Zero)
					CLASS_CH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_CH", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				// Same ownership rule as for CLASS_ANY: the wrapper, not this getter, releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_CH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_CH_jfieldId == IntPtr.Zero)
					CLASS_CH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_CH", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_CH_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_CS, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_CS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_CS']"
		[Register ("CLASS_CS")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassCs {
			get {
				if (CLASS_CS_jfieldId == IntPtr.Zero)
					CLASS_CS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_CS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_CS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_CS_jfieldId == IntPtr.Zero)
					CLASS_CS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_CS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_CS_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_HS, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_HS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_HS']"
		[Register ("CLASS_HS")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassHs {
			get {
				if (CLASS_HS_jfieldId == IntPtr.Zero)
					CLASS_HS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_HS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_HS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_HS_jfieldId == IntPtr.Zero)
					CLASS_HS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_HS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_HS_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_IN, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_IN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_IN']"
		[Register ("CLASS_IN")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassIn {
			get {
				if (CLASS_IN_jfieldId == IntPtr.Zero)
					CLASS_IN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_IN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_IN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_IN_jfieldId == IntPtr.Zero)
					CLASS_IN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_IN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_IN_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_NONE, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_NONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_NONE']"
		[Register ("CLASS_NONE")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassNone {
			get {
				if (CLASS_NONE_jfieldId == IntPtr.Zero)
					CLASS_NONE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_NONE", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_NONE_jfieldId == IntPtr.Zero)
					CLASS_NONE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_NONE", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_NONE_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for CLASS_UNKNOWN, handled exactly like CLASS_ANY.
		/// </summary>
		static IntPtr CLASS_UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/field[@name='CLASS_UNKNOWN']"
		[Register ("CLASS_UNKNOWN")]
		public static global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassUnknown {
			get {
				if (CLASS_UNKNOWN_jfieldId == IntPtr.Zero)
					CLASS_UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_UNKNOWN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CLASS_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLASS_UNKNOWN_jfieldId == IntPtr.Zero)
					CLASS_UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CLASS_UNKNOWN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CLASS_UNKNOWN_jfieldId, native_value);
				// As in the other setters, the temporary local reference is freed after
				// SetStaticField.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Class reference for DNSRecordClass. It is kept apart from DNSOptionCode's because each
		/// class hides the base member with its own static pair.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so JNIEnv.FindClass fills it in on the first call and
		/// returns it afterwards. Every field ID and method ID in this class is looked up against
		/// this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSRecordClass", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper represents, paired with
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET type that goes with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSRecordClass); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership. Because the
		/// constructor is internal, outside callers get instances only through the static
		/// properties and lookup methods.
		/// </summary>
		internal DNSRecordClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the static method classForIndex, which takes one int.
		/// </summary>
		static IntPtr id_classForIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='classForIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("classForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassForIndex (int p0)
		{
			if (id_classForIndex_I == IntPtr.Zero)
				id_classForIndex_I = JNIEnv.GetStaticMethodID (class_ref, "classForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordClass;");
			// The int goes by value in a JValue. The Java result's local reference is transferred
			// to the wrapper that GetObject returns.
			return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (JNIEnv.CallStaticObjectMethod  (class_ref, id_classForIndex_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the static method classForName, which takes a Java string.
		/// </summary>
		static IntPtr id_classForName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='classForName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("classForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordClass ClassForName (string p0)
		{
			if (id_classForName_Ljava_lang_String_ == IntPtr.Zero)
				id_classForName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "classForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;");
			// NewString creates a Java string from p0, and this method must delete that local
			// reference after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is held in __ret so that DeleteLocalRef can run on the argument before
			// returning.
			global::Javax.Jmdns.Impl.Constants.DNSRecordClass __ret = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (JNIEnv.CallStaticObjectMethod  (class_ref, id_classForName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the instance method externalName, found on the first call.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public unsafe string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// Calls the Java object behind Handle and turns the returned Java string into a .NET
			// string, with GetString taking over the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public unsafe int IndexValue ()
		{
			// Lazy lookup of the instance method indexValue, which takes no arguments and returns
			// an int.
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// The Java int comes back as a plain C# int, so there is no reference to release.
			return JNIEnv.CallIntMethod  (Handle, id_indexValue);
		}

		/// <summary>
		/// Cached ID for the instance method isUnique, which takes one int.
		/// </summary>
		static IntPtr id_isUnique_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='isUnique' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isUnique", "(I)Z", "")]
		public unsafe bool IsUnique (int p0)
		{
			if (id_isUnique_I == IntPtr.Zero)
				id_isUnique_I = JNIEnv.GetMethodID (class_ref, "isUnique", "(I)Z");
			// Unlike the static lookups, this needs a live wrapper, since the call goes to the
			// Java object behind Handle. The int goes by value and the Java boolean comes back as
			// a C# bool.
			return JNIEnv.CallBooleanMethod  (Handle, id_isUnique_I, new JValue (p0));
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordClass ValueOf (string p0)
		{
			// Lazy lookup of the static valueOf that takes a Java string.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;");
			// Creates a Java string from p0 for the call, and this method owns its local
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSRecordClass __ret = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string only after the result has been wrapped and kept in __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static method values, which returns a Java array of DNSRecordClass.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordClass[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSRecordClass;");
			// GetArray turns the Java array into a .NET DNSRecordClass array and takes over its
			// local reference. The cast is needed because GetArray returns a general Array.
			return (global::Javax.Jmdns.Impl.Constants.DNSRecordClass[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSRecordClass));
		}
	}
}
