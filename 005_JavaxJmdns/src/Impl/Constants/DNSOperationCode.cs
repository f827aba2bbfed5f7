/*
 * Gives C# access to a Java enum with six constants, IQuery, Notify, Query, Status, Unassigned and
 * Update, plus its instance methods and static lookups. Every member shares one JNI sequence.
 * class_ref finds the Java class once, and each field or method ID is looked up on first use and
 * kept in a static field. Each call's returned local reference then goes to a converter that
 * produces a managed wrapper, string or array. OperationCodeForFlags passes a raw int to the Java
 * side and wraps the constant it returns. ValueOf and Values give lookup by name and the full
 * list.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/constants/DNSOperationCode", DoNotGenerateAcw=true)]
	public sealed partial class DNSOperationCode : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until IQuery is first accessed. After that, both accessors reuse the cached ID for
		/// the life of the process.
		/// </summary>
		static IntPtr IQuery_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("IQuery")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode IQuery {
			get {
				if (IQuery_jfieldId == IntPtr.Zero)
					IQuery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IQuery", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// The JNI read returns a local reference, and GetObject takes it over while
				// producing the managed DNSOperationCode.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IQuery_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IQuery_jfieldId == IntPtr.Zero)
					IQuery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IQuery", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// The managed constant becomes a temporary local reference, which is stored into
				// the Java field and then deleted. The field keeps its own reference, so deleting
				// the temporary does not clear it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IQuery_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Notify, Query, Status, Unassigned and Update use the same getter and setter as IQuery.
		/// The only difference is the field name given to GetStaticFieldID.
		/// </summary>
		static IntPtr Notify_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Notify']"
		[Register ("Notify")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Notify {
			get {
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// Each get goes back to Java, so after a set, later reads return the newly stored
				// value.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Notify_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Notify_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Query_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Query']"
		[Register ("Query")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Query {
			get {
				// The name passed here must match the Java constant exactly, including case,
				// because JNI finds a field by name and signature together.
				if (Query_jfieldId == IntPtr.Zero)
					Query_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Query", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Query_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Query_jfieldId == IntPtr.Zero)
					Query_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Query", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// Leaving out DeleteLocalRef would not change the field, but the temporary
				// reference would stay alive until control returns to Java.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Query_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Status_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Status']"
		[Register ("Status")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Status {
			get {
				// The signature string names DNSOperationCode itself, since each constant is typed
				// as its own enum class.
				if (Status_jfieldId == IntPtr.Zero)
					Status_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Status", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Status_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Status_jfieldId == IntPtr.Zero)
					Status_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Status", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// A null value is passed on as a null JNI reference, and Java stores null in the
				// field.
				JNIEnv.SetStaticField (class_ref, Status_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Unassigned_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Unassigned']"
		[Register ("Unassigned")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Unassigned {
			get {
				// Like every field ID here, this one is read and written without locking; a
				// repeated lookup gives the same ID.
				if (Unassigned_jfieldId == IntPtr.Zero)
					Unassigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unassigned", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unassigned_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unassigned_jfieldId == IntPtr.Zero)
					Unassigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unassigned", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The temporary reference is released on this line, right after the Java field is
				// written, not later.
				JNIEnv.SetStaticField (class_ref, Unassigned_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Update_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Update']"
		[Register ("Update")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Update {
			get {
				// Update follows the same pattern as the other five properties, with its own field
				// ID cache.
				if (Update_jfieldId == IntPtr.Zero)
					Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Update_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Update_jfieldId == IntPtr.Zero)
					Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The same three-step sequence as the other setters: make a temporary reference,
				// store it, delete it.
				JNIEnv.SetStaticField (class_ref, Update_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached Java class reference for DNSOperationCode; it is internal, so other code in this
		/// assembly can reach it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class lookup happens only while java_class_handle is still zero, so later
				// calls just return the stored handle.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSOperationCode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSOperationCode); }
		}

		/// <summary>
		/// Used when a JNI call returns one of the enum constants and a managed wrapper has to be
		/// built around it.
		/// </summary>
		internal DNSOperationCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The externalName ID is kept separate from DNSLabel's field of the same name, since
		/// method IDs belong to one class.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public unsafe string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// The returned Java string is converted to .NET and its local reference released in
			// the same step.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public unsafe int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// CallIntMethod invokes the method on this object's Java peer, Handle, and returns the
			// primitive int directly.
			return JNIEnv.CallIntMethod  (Handle, id_indexValue);
		}

		/// <summary>
		/// Cached ID of the static operationCodeForFlags method, keyed to the "(I)" signature that
		/// takes one int.
		/// </summary>
		static IntPtr id_operationCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='operationCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("operationCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOperationCode OperationCodeForFlags (int p0)
		{
			if (id_operationCodeForFlags_I == IntPtr.Zero)
				id_operationCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "operationCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOperationCode;");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 travels as a Java int in a single stack-allocated JValue. No JNI reference is
				// made for it, so the finally block has nothing to release.
				__args [0] = new JValue (p0);
				// The returned constant arrives as a local reference, and GetObject turns it into
				// a managed DNSOperationCode.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_operationCodeForFlags_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOperationCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOperationCode;");
			// The Java copy of the name is made before the try block, so the finally block always
			// has a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The name must match a constant exactly, for example "Query". Java's enum valueOf
				// throws for any other string.
				global::Javax.Jmdns.Impl.Constants.DNSOperationCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOperationCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSOperationCode;");
			// A new Java array is returned on each call. GetArray builds the managed
			// DNSOperationCode[] from it, in the Java declaration order.
			return (global::Javax.Jmdns.Impl.Constants.DNSOperationCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSOperationCode));
		}

	}
}
