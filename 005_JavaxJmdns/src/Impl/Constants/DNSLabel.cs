/*
 * Wraps a Java enum so C# can read its four constants, Compressed, Extended, Standard and Unknown,
 * and call its methods through JNI. Every member follows the same sequence. It resolves the class
 * through class_ref, looks up and caches a field or method ID on first use, and makes the JNI
 * call. It then turns the returned local reference into a managed object, string or array.
 * Instance methods act on the Java object behind Handle and static methods act on the class
 * itself. A Java string created for an argument is released after the call.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/constants/DNSLabel", DoNotGenerateAcw=true)]
	public sealed partial class DNSLabel : global::Java.Lang.Enum {
		/// <summary>
		/// Field ID for the Compressed constant. The getter and setter share it, so whichever runs
		/// first does the lookup.
		/// </summary>
		static IntPtr Compressed_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Compressed")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Compressed {
			get {
				// The type signature must name the exact Java class in L...; form, or
				// GetStaticFieldID will not match the field.
				if (Compressed_jfieldId == IntPtr.Zero)
					Compressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Compressed", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Compressed_jfieldId);
				// GetObject with TransferLocalRef takes over the local reference returned by
				// GetStaticObjectField and returns the managed DNSLabel for it, so the caller is
				// left with no JNI reference to release.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Compressed_jfieldId == IntPtr.Zero)
					Compressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Compressed", "Ljavax/jmdns/impl/constants/DNSLabel;");
				// The managed value becomes a temporary local JNI reference just for this call. It
				// is deleted right after, because the Java field keeps its own reference and
				// leftover local references would accumulate.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Compressed_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Extended, Standard and Unknown repeat the Compressed pattern, each with its own cached
		/// field ID and its own field name in the lookup.
		/// </summary>
		static IntPtr Extended_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Extended']"
		[Register ("Extended")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Extended {
			get {
				if (Extended_jfieldId == IntPtr.Zero)
					Extended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Extended", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Extended_jfieldId);
				// Each read goes back to Java, so it returns whatever object the Java field
				// currently holds.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Extended_jfieldId == IntPtr.Zero)
					Extended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Extended", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Extended_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Standard field ID is kept separately from the others because JNI field IDs are
		/// specific to one field.
		/// </summary>
		static IntPtr Standard_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Standard']"
		[Register ("Standard")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Standard {
			get {
				if (Standard_jfieldId == IntPtr.Zero)
					Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Standard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Standard_jfieldId == IntPtr.Zero)
					Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Standard_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// As with the other constants, the Unknown field ID is cached after its first lookup.
		/// </summary>
		static IntPtr Unknown_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Shared by every member of DNSLabel as the cached Java class reference; class_ref fills
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The slash-separated class name is the JNI form of the Java name. FindClass does
				// the lookup once, while java_class_handle is zero.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSLabel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSLabel); }
		}

		/// <summary>
		/// Used to wrap a Java enum constant that comes back from a JNI call, such as the values
		/// returned by the static properties and methods here.
		/// </summary>
		internal DNSLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the instance method externalName. The ID is looked up on the class, but the
		/// call is made on Handle, this object's own Java peer.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public unsafe string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// GetString with TransferLocalRef converts the returned Java string to a .NET string
			// and releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public unsafe int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// The int from Java is returned as it is, with no conversion or range check on this
			// side.
			return JNIEnv.CallIntMethod  (Handle, id_indexValue);
		}

		/// <summary>
		/// Static method IDs come from GetStaticMethodID, and the call is made on class_ref instead
		/// of an instance.
		/// </summary>
		static IntPtr id_labelForByte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='labelForByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelForByte", "(I)Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel LabelForByte (int p0)
		{
			if (id_labelForByte_I == IntPtr.Zero)
				id_labelForByte_I = JNIEnv.GetStaticMethodID (class_ref, "labelForByte", "(I)Ljavax/jmdns/impl/constants/DNSLabel;");
			try {
				// One JValue slot is stack-allocated for the single int argument. It only has to
				// live for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_labelForByte_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_labelValue_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='labelValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelValue", "(I)I", "")]
		public static unsafe int LabelValue (int p0)
		{
			if (id_labelValue_I == IntPtr.Zero)
				id_labelValue_I = JNIEnv.GetStaticMethodID (class_ref, "labelValue", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The argument is passed as a Java int, so no JNI reference is created and the
				// empty finally has nothing to release.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_labelValue_I, __args);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSLabel;");
			// The .NET string is copied into a new Java string. Its local reference is deleted in
			// the finally block, so it is released whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Because this is a Java enum's generated valueOf, the name must match a constant
				// exactly, for example "Standard". Java throws for any other name.
				global::Javax.Jmdns.Impl.Constants.DNSLabel __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSLabel;");
			// Java's values() returns a new array in declaration order. GetArray copies it into a
			// managed DNSLabel[], and TransferLocalRef releases the Java array reference.
			return (global::Javax.Jmdns.Impl.Constants.DNSLabel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSLabel));
		}

	}
}
