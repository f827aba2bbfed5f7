/*
 * Exposes a Java enum to managed code through JNI. Each member resolves the Java class through
 * class_ref, looks up a method or field ID on first use, and then calls into Java through JNIEnv.
 * Instance calls run against the wrapped object's Handle, while static calls and field accesses
 * run against the class reference. Returned Java objects become managed strings, wrappers or
 * arrays with TransferLocalRef, so the conversion releases the returned local reference. When an
 * argument needs a Java object, such as the string in ValueOf or the value in a field setter, the
 * member creates a local reference and deletes it after the call.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	/// <java-name>javax/jmdns/impl/constants/DNSResultCode</java-name>
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSResultCode", DoNotGenerateAcw=true)]
	public sealed class DNSResultCode : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the JNI class handle once FindClass has resolved it. It starts as IntPtr.Zero and
		/// is filled in through the ref argument below. The new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, static call and static field access in this class goes through
		/// this property. The class handle is therefore found on first use and reused after that.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSResultCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this type's Java class to the base wrapper. Together with ThresholdType, it
		/// pairs the managed DNSResultCode type with javax/jmdns/impl/constants/DNSResultCode.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResultCode); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. The transfer value
		/// tells the base constructor how to treat ownership of javaReference. The class has no
		/// public constructor, so instances reach managed code through the static members below.
		/// </summary>
		internal DNSResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for externalName, where IntPtr.Zero means not looked up yet. Each
		/// method below keeps its own such field, named after the Java method and its parameter
		/// types.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public unsafe string ExternalName ()
		{
			// The lookup runs only while the cached ID is zero, so each method pays for
			// GetMethodID once and reuses the ID on later calls.
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to a Java string. GetString copies it
			// into a managed string and, because of TransferLocalRef, deletes that local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public unsafe int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// The int comes back by value, so unlike the object-returning members there is no
			// reference to convert or release.
			return JNIEnv.CallIntMethod (Handle, id_indexValue);
		}

		/// <summary>
		/// The two ResultCodeForFlags overloads differ only in their JNI signatures, (I) and (II).
		/// Each therefore needs its own cached method ID.
		/// </summary>
		static IntPtr id_resultCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='resultCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSResultCode ResultCodeForFlags (int p0)
		{
			if (id_resultCodeForFlags_I == IntPtr.Zero)
				id_resultCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// The method is static, so the call goes to class_ref rather than Handle. p0 is passed
			// in a JValue as a Java int, and GetObject wraps the returned object as a
			// DNSResultCode while releasing its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_resultCodeForFlags_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='resultCodeForFlags' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("resultCodeForFlags", "(II)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSResultCode ResultCodeForFlags (int p0, int p1)
		{
			if (id_resultCodeForFlags_II == IntPtr.Zero)
				id_resultCodeForFlags_II = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(II)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// Works like the one-argument overload, with p0 and p1 passed in that order as the
			// first and second int parameters of the (II) signature.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSResultCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// NewString creates a local Java string from p0 that nothing else frees. It must stay
			// alive until the static call returns and be deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is converted and kept in __ret so the argument reference can be deleted
			// before returning.
			global::Javax.Jmdns.Impl.Constants.DNSResultCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Without this delete, each ValueOf call would leave a local reference behind. JNI
			// local references on a thread are limited until control returns to Java, so repeated
			// calls from a long-running managed loop would pile them up.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSResultCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSResultCode;");
			// GetArray builds a managed array from the returned Java array, wrapping each element
			// as a DNSResultCode, and TransferLocalRef releases the array reference. The cast
			// narrows GetArray's untyped result to the element type passed as its last argument.
			return (global::Javax.Jmdns.Impl.Constants.DNSResultCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSResultCode));
		}

		/// <summary>
		/// Cached JNI field ID for the static FormErr field. Both accessors look it up lazily, and
		/// every constant property below follows the same pattern with its own field ID.
		/// </summary>
		static IntPtr FormErr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='FormErr']"
		[Register ("FormErr")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode FormErr {
			get {
				if (FormErr_jfieldId == IntPtr.Zero)
					FormErr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FormErr", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// The field is read from Java on every get, so the result reflects the field's
				// current value, including one written through the setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FormErr_jfieldId);
				// GetObject turns the local field reference into a DNSResultCode wrapper and
				// releases that reference. The conversion therefore repeats on each get.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FormErr_jfieldId == IntPtr.Zero)
					FormErr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FormErr", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// ToLocalJniHandle gives a new local reference to value's Java object, and this
				// setter is responsible for deleting it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the Java static field itself, so every later read of FormErr, from
				// managed code or from Java, sees the assigned constant.
				JNIEnv.SetStaticField (class_ref, FormErr_jfieldId, native_value);
				// The local reference is deleted once the field holds the value. The static field
				// keeps its own reference to the object on the Java side.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NXDomain has its own field ID because JNI field IDs belong to one field name and
		/// signature. Reusing another constant's ID would read or write a different field.
		/// </summary>
		static IntPtr NXDomain_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NXDomain']"
		[Register ("NXDomain")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NXDomain {
			get {
				if (NXDomain_jfieldId == IntPtr.Zero)
					NXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NXDomain_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The getter and setter share NXDomain_jfieldId, so whichever accessor runs first
				// does the lookup and the other reuses it.
				if (NXDomain_jfieldId == IntPtr.Zero)
					NXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NXDomain_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr NXRRSet_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NXRRSet']"
		[Register ("NXRRSet")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NXRRSet {
			get {
				// The signature string must name the field's declared Java type exactly, here the
				// enum class itself. Otherwise GetStaticFieldID fails instead of yielding an ID.
				if (NXRRSet_jfieldId == IntPtr.Zero)
					NXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NXRRSet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NXRRSet_jfieldId == IntPtr.Zero)
					NXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NXRRSet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NoError follows the same read-on-get and write-through-on-set pattern. Assigning it
		/// changes what Java code sees for that constant as well.
		/// </summary>
		static IntPtr NoError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NoError']"
		[Register ("NoError")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NoError {
			get {
				if (NoError_jfieldId == IntPtr.Zero)
					NoError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoError", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NoError_jfieldId == IntPtr.Zero)
					NoError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoError", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// As in the other setters, the conversion, store and delete must happen in this
				// order. The handle must be valid for SetStaticField and must be released
				// afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NoError_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for NotAuth. It stays IntPtr.Zero until the first get or set.
		/// </summary>
		static IntPtr NotAuth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NotAuth']"
		[Register ("NotAuth")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotAuth {
			get {
				if (NotAuth_jfieldId == IntPtr.Zero)
					NotAuth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotAuth", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotAuth_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotAuth_jfieldId == IntPtr.Zero)
					NotAuth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotAuth", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotAuth_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for NotImp. Like the others, it is a static field of the wrapper and
		/// shared by all callers.
		/// </summary>
		static IntPtr NotImp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NotImp']"
		[Register ("NotImp")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotImp {
			get {
				if (NotImp_jfieldId == IntPtr.Zero)
					NotImp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotImp", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotImp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotImp_jfieldId == IntPtr.Zero)
					NotImp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotImp", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotImp_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for NotZone, resolved against the same class_ref handle as every other
		/// member.
		/// </summary>
		static IntPtr NotZone_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='NotZone']"
		[Register ("NotZone")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotZone {
			get {
				if (NotZone_jfieldId == IntPtr.Zero)
					NotZone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotZone", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotZone_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotZone_jfieldId == IntPtr.Zero)
					NotZone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotZone", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotZone_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for Refused, looked up lazily by whichever accessor runs first.
		/// </summary>
		static IntPtr Refused_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='Refused']"
		[Register ("Refused")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode Refused {
			get {
				if (Refused_jfieldId == IntPtr.Zero)
					Refused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Refused", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Refused_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Refused_jfieldId == IntPtr.Zero)
					Refused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Refused", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Refused_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for ServFail. Its getter returns a fresh conversion of the Java field
		/// each time.
		/// </summary>
		static IntPtr ServFail_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='ServFail']"
		[Register ("ServFail")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode ServFail {
			get {
				if (ServFail_jfieldId == IntPtr.Zero)
					ServFail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServFail", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ServFail_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ServFail_jfieldId == IntPtr.Zero)
					ServFail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServFail", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ServFail_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for Unknown. The value comes only from the Java static field of that
		/// name and not from any managed default.
		/// </summary>
		static IntPtr Unknown_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for YXDomain, used by both accessors below.
		/// </summary>
		static IntPtr YXDomain_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='YXDomain']"
		[Register ("YXDomain")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode YXDomain {
			get {
				if (YXDomain_jfieldId == IntPtr.Zero)
					YXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YXDomain_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (YXDomain_jfieldId == IntPtr.Zero)
					YXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, YXDomain_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for YXRRSet, the last constant property. It follows the same lazy lookup
		/// as the fields above it.
		/// </summary>
		static IntPtr YXRRSet_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/field[@name='YXRRSet']"
		[Register ("YXRRSet")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode YXRRSet {
			get {
				if (YXRRSet_jfieldId == IntPtr.Zero)
					YXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YXRRSet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (YXRRSet_jfieldId == IntPtr.Zero)
					YXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the new constant into the Java static field before the local handle is
				// released on the next line.
				JNIEnv.SetStaticField (class_ref, YXRRSet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
