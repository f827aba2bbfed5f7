/*
 * Exposes the Java enum class javax/jmdns/impl/constants/DNSOptionCode to .NET code through JNI.
 * Each static property finds its JNI field ID on first use and caches it in a static IntPtr. After
 * that, the property reads or writes the Java static field through class_ref, which caches the
 * looked-up class handle in the same way. Instance methods call into the Java object behind
 * Handle, and static methods call through class_ref. Returned Java objects are wrapped with
 * TransferLocalRef, so the wrapper takes over the returned local reference, and any local
 * reference this code creates for an argument is deleted right after the call.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSOptionCode", DoNotGenerateAcw=true)]
	public sealed class DNSOptionCode : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the Java static field LLQ. IntPtr.Zero means it has not been
		/// looked up yet, and both accessors below test for that.
		/// </summary>
		static IntPtr LLQ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='LLQ']"
		[Register ("LLQ")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Llq {
			get {
				// The lookup by name and type signature runs only while the cached ID is still
				// zero, so later reads skip it. The signature string must match the Java field's
				// declared type or the lookup fails.
				if (LLQ_jfieldId == IntPtr.Zero)
					LLQ_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "LLQ", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which wraps it as a DNSOptionCode and takes over releasing it, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, LLQ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because it may be the first accessor to run
				// for this field.
				if (LLQ_jfieldId == IntPtr.Zero)
					LLQ_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "LLQ", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				// ToLocalJniHandle yields a local reference to the Java object behind value,
				// needed only for the SetStaticField call that follows.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, LLQ_jfieldId, native_value);
				// The Java field holds the object on its own once set, so the temporary local
				// reference is released at once rather than left to accumulate in the current JNI
				// frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for NSID, with the same lazy lookup and reference handling as LLQ above.
		/// </summary>
		static IntPtr NSID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='NSID']"
		[Register ("NSID")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Nsid {
			get {
				if (NSID_jfieldId == IntPtr.Zero)
					NSID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NSID", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, NSID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NSID_jfieldId == IntPtr.Zero)
					NSID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NSID", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, NSID_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for Owner, handled exactly like LLQ.
		/// </summary>
		static IntPtr Owner_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='Owner']"
		[Register ("Owner")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Owner {
			get {
				if (Owner_jfieldId == IntPtr.Zero)
					Owner_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Owner", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Owner_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Owner_jfieldId == IntPtr.Zero)
					Owner_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Owner", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Owner_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for UL, handled exactly like LLQ.
		/// </summary>
		static IntPtr UL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='UL']"
		[Register ("UL")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Ul {
			get {
				if (UL_jfieldId == IntPtr.Zero)
					UL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UL", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, UL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UL_jfieldId == IntPtr.Zero)
					UL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UL", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, UL_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for Unknown, handled exactly like LLQ.
		/// </summary>
		static IntPtr Unknown_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Holds the Java class reference. It is passed by ref to JNIEnv.FindClass, which fills it
		/// in on first use and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, method lookup and static call in this class goes through this
		/// property, so no member works until the class can be found. The new modifier hides the
		/// base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSOptionCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper stands for, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSOptionCode); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this object now owns it.
		/// With no public constructor, callers get instances only from the static properties and
		/// methods here.
		/// </summary>
		internal DNSOptionCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the instance method externalName, found against class_ref on the
		/// first call.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public unsafe string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// Calls the method on the Java object behind Handle and turns the returned Java string
			// into a .NET string. TransferLocalRef lets GetString release the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public unsafe int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// The Java int comes back as a plain C# int, so there is no reference to manage here.
			return JNIEnv.CallIntMethod  (Handle, id_indexValue);
		}

		/// <summary>
		/// Cached ID for the static method resultCodeForFlags, which takes one int.
		/// </summary>
		static IntPtr id_resultCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='resultCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOptionCode ResultCodeForFlags (int p0)
		{
			if (id_resultCodeForFlags_I == IntPtr.Zero)
				id_resultCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// The int is passed by value inside a JValue. The returned enum constant's local
			// reference is handed to the wrapper that GetObject builds.
			return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOptionCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// NewString creates a Java string from p0 whose local reference this method owns. That
			// is why the result is stored in __ret first, so the string can be deleted before
			// returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSOptionCode __ret = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSOptionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSOptionCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// values() yields a Java array, which GetArray turns into a .NET array of
			// DNSOptionCode. The cast is needed because GetArray returns a general Array.
			return (global::Javax.Jmdns.Impl.Constants.DNSOptionCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSOptionCode));
		}

	}
}
