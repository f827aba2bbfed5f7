/*
 * Exposes a Java XML configuration parser and its nested Java types to .NET through JNI, with each
 * wrapper holding a handle to a Java object and forwarding property reads, writes and calls to it.
 * The static ParseFile turns its three strings into Java strings, calls the Java parseFile method,
 * wraps the returned Java object as a UMXmlParseResult and then releases the temporary strings.
 * UMXmlParseResult exposes that Java object's fields (a template list, three version strings, a
 * StructConfigParameters and a file-exists flag) as read/write properties. MySaxHandler wraps a
 * SAX DefaultHandler whose constructor takes such a result object. Field and method IDs are looked
 * up on first use and cached in static fields.
 */
using System;
using Android.Runtime;
using SString = System.String;
using IDTech.MSR.XMLManager;
using Org.Xml.Sax.Helpers;

namespace Com.Mivoto.Unimagsdk.Config
{
	/// <summary>
	/// Maps this .NET type to the named Java class for the Xamarin.Android runtime;
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, so the Java class must
	/// already exist under exactly this name.
	/// </summary>
	[Register ("com/mivoto/unimagsdk/config/UmXmlParser", DoNotGenerateAcw=true)]
	public class UmXmlParser : global::Java.Lang.Object
	{
		/// <summary>
		/// Because it derives from DefaultHandler, an instance can be passed wherever a SAX handler
		/// is expected; its parsing behaviour lives in the Java class.
		/// </summary>
		[Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler", DoNotGenerateAcw=true)]
		public class MySaxHandler : DefaultHandler
		{
			/// <summary>
			/// Wraps a Java enum; this wrapper exposes four constants, and each property fetches
			/// the constant from Java on every read rather than storing it in .NET.
			/// </summary>
			[Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType", DoNotGenerateAcw=true)]
			public sealed class ManType : Java.Lang.Enum
			{
				/// <summary>
				/// Global class reference, zero until class_ref is first read; FindClass fills it
				/// through the ref argument and returns the stored value on later reads.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType", ref java_class_handle);
					}
				}
				/// <summary>
				/// The Java.Lang.Object base compares these with the runtime class and type of an
				/// instance to tell whether it is this exact wrapper type or a .NET subclass of it.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
				protected override global::System.Type ThresholdType {
					get { return typeof (ManType); }
				}

				/// <summary>
				/// Cached JNI field ID for TEMPLATE; it stays zero until the first get or set, and
				/// either accessor fills it.
				/// </summary>
				static IntPtr TEMPLATE_jfieldId;

				[Register ("TEMPLATE")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Template {
					get {
						// The type signature string must match the Java field's declared type
						// exactly, or GetStaticFieldID fails and the property cannot be read.
						if (TEMPLATE_jfieldId == IntPtr.Zero)
							TEMPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPLATE", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						// GetStaticObjectField returns a local reference; TransferLocalRef hands
						// it to GetObject, which takes ownership, so no DeleteLocalRef is needed
						// here.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEMPLATE_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (TEMPLATE_jfieldId == IntPtr.Zero)
							TEMPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEMPLATE", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						// ToLocalJniHandle makes a new local reference for the value, which is
						// deleted right after the write so repeated sets don't fill the JNI local
						// reference table.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, TEMPLATE_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Same lazy lookup as TEMPLATE, keyed to the NORMAL field; the IDs are separate
				/// because each Java field has its own ID.
				/// </summary>
				static IntPtr NORMAL_jfieldId;

				[Register ("NORMAL")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Normal {
					get {
						if (NORMAL_jfieldId == IntPtr.Zero)
							NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						// Each read goes back to Java, so two reads can return different wrapper
						// objects for the same constant.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (NORMAL_jfieldId == IntPtr.Zero)
							NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, NORMAL_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Cached field ID for VR, filled by whichever accessor runs first.
				/// </summary>
				static IntPtr VR_jfieldId;

				[Register ("VR")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Vr {
					get {
						if (VR_jfieldId == IntPtr.Zero)
							VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VR", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VR_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (VR_jfieldId == IntPtr.Zero)
							VR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VR", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, VR_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Cached field ID for SPECIAL, filled by whichever accessor runs first.
				/// </summary>
				static IntPtr SPECIAL_jfieldId;

				[Register ("SPECIAL")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType Special {
					get {
						if (SPECIAL_jfieldId == IntPtr.Zero)
							SPECIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPECIAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPECIAL_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.ManType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (SPECIAL_jfieldId == IntPtr.Zero)
							SPECIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPECIAL", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$ManType;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, SPECIAL_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Only the runtime uses this, to wrap a Java constant it already holds; being
				/// internal, other assemblies cannot create new ManType values.
				/// </summary>
				internal ManType (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}

			/// <summary>
			/// Wraps a second Java enum whose nine exposed constants are named for positions in the
			/// parsed document, such as the root, summary, version, model and manufacturer sections
			/// and outside the root.
			/// </summary>
			[Register ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState", DoNotGenerateAcw=true)]
			public sealed class MainState : Java.Lang.Enum
			{
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState", ref java_class_handle);
					}
				}
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
				protected override global::System.Type ThresholdType {
					get { return typeof (MainState); }
				}
				/// <summary>
				/// Cached field ID for InManufacturer; zero means not yet looked up.
				/// </summary>
				static IntPtr InManufacturer_jfieldId;

				[Register ("InManufacturer")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InManufacturer {
					get {
						if (InManufacturer_jfieldId == IntPtr.Zero)
							InManufacturer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InManufacturer", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						// Ownership of the returned local reference passes to GetObject, as in
						// every getter in this enum.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InManufacturer_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InManufacturer_jfieldId == IntPtr.Zero)
							InManufacturer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InManufacturer", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						// The temporary local reference is freed after SetStaticField, because the
						// Java field now holds its own reference to the object.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InManufacturer_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InModel_jfieldId;

				[Register ("InModel")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InModel {
					get {
						if (InModel_jfieldId == IntPtr.Zero)
							InModel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModel", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InModel_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InModel_jfieldId == IntPtr.Zero)
							InModel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModel", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InModel_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InModelParam_jfieldId;

				[Register ("InModelParam")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InModelParam {
					get {
						if (InModelParam_jfieldId == IntPtr.Zero)
							InModelParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModelParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InModelParam_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InModelParam_jfieldId == IntPtr.Zero)
							InModelParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InModelParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InModelParam_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Cached field ID for InRoot, filled on the first get or set.
				/// </summary>
				static IntPtr InRoot_jfieldId;

				[Register ("InRoot")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InRoot {
					get {
						if (InRoot_jfieldId == IntPtr.Zero)
							InRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InRoot_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InRoot_jfieldId == IntPtr.Zero)
							InRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InRoot_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InSummary_jfieldId;

				[Register ("InSummary")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InSummary {
					get {
						if (InSummary_jfieldId == IntPtr.Zero)
							InSummary_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InSummary", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InSummary_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InSummary_jfieldId == IntPtr.Zero)
							InSummary_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InSummary", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InSummary_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InVersion_jfieldId;

				[Register ("InVersion")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVersion {
					get {
						if (InVersion_jfieldId == IntPtr.Zero)
							InVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersion", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVersion_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVersion_jfieldId == IntPtr.Zero)
							InVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersion", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVersion_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InVersionParam_jfieldId;

				[Register ("InVersionParam")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVersionParam {
					get {
						if (InVersionParam_jfieldId == IntPtr.Zero)
							InVersionParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersionParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVersionParam_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVersionParam_jfieldId == IntPtr.Zero)
							InVersionParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVersionParam", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVersionParam_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				static IntPtr InVoiceRecognition_jfieldId;

				[Register ("InVoiceRecognition")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState InVoiceRecognition {
					get {
						if (InVoiceRecognition_jfieldId == IntPtr.Zero)
							InVoiceRecognition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVoiceRecognition", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InVoiceRecognition_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (InVoiceRecognition_jfieldId == IntPtr.Zero)
							InVoiceRecognition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InVoiceRecognition", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, InVoiceRecognition_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Cached field ID for OutSideRoot, filled on the first get or set.
				/// </summary>
				static IntPtr OutSideRoot_jfieldId;

				[Register ("OutSideRoot")]
				public static Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState OutSideRoot {
					get {
						if (OutSideRoot_jfieldId == IntPtr.Zero)
							OutSideRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OutSideRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OutSideRoot_jfieldId);
						return global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.MySaxHandler.MainState> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (OutSideRoot_jfieldId == IntPtr.Zero)
							OutSideRoot_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OutSideRoot", "Lcom/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler$MainState;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, OutSideRoot_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Runtime-only constructor that wraps an existing Java enum constant, like the one
				/// in ManType.
				/// </summary>
				internal MainState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
			/// <summary>
			/// Class reference for MySaxHandler itself, kept apart from the nested enums' handles
			/// because each Java class needs its own reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$MySaxHandler", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (MySaxHandler); }
			}
			/// <summary>
			/// Used by the runtime to wrap a Java handler that already exists; the transfer flag
			/// decides whether this wrapper takes over the passed reference.
			/// </summary>
			protected MySaxHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Cached ID of the Java constructor taking (UMXmlParseResult, String, String,
			/// boolean), filled the first time this exact type is constructed.
			/// </summary>
			static IntPtr id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z;
			/// <summary>
			/// Builds a new Java handler from a result object, the two strings p1 and p2, and the
			/// flag p3, then binds this wrapper to it.
			/// </summary>
			[Register (".ctor", "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
			public unsafe MySaxHandler (Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult p0, string p1, string p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means this instance is already bound to a Java object, and
				// creating another one would give it a second Java peer.
				if (this.Handle != IntPtr.Zero)
					return;
				// Both strings are turned into Java local references before the branch, so both
				// paths can pass them, and each path deletes them before returning.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				// For a .NET subclass, the instance is created from the subclass's own Java type
				// using the signature string, since the cached constructor ID targets only
				// MySaxHandler's class.
				if (this.GetType () != typeof (MySaxHandler)) {
					// Allocation (StartCreateInstance) and construction (FinishCreateInstance) are
					// split, with SetHandle in between, so this wrapper owns the handle before the
					// Java constructor runs.
					SetHandle (
						   JNIEnv.StartCreateInstance (this.GetType (), "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (this.Handle, "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					return;
				}
				// The constructor ID is looked up once, on the first direct construction, and
				// reused afterwards.
				if (id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;Ljava/lang/String;Ljava/lang/String;Z)V");
				SetHandle (
					   JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already allocated and bound; JValue(p0)
				// passes the handle of p0's wrapper.
				JNIEnv.FinishCreateInstance (this.Handle, class_ref, id_ctor_Lcom_mivoto_unimagsdk_config_UmXmlParser_UMXmlParseResult_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p0's .NET wrapper reachable until this point, so its Java handle is not
				// released while the constructor call still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the outcome of ParseFile; the properties keep no .NET-side copies, so every get
		/// reads the Java field and every set writes it straight away.
		/// </summary>
		[Register ("com/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult", DoNotGenerateAcw=true)]
		public class UMXmlParseResult : Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (UMXmlParseResult); }
			}
			/// <summary>
			/// Instance field IDs belong to the Java class, not to an object, so one cached ID
			/// serves every UMXmlParseResult instance.
			/// </summary>
			static IntPtr templates_jfieldId;
			[Register ("templates")]
			public global::System.Collections.IList Templates {
				get {
					if (templates_jfieldId == IntPtr.Zero)
						templates_jfieldId = JNIEnv.GetFieldID (class_ref, "templates", "Ljava/util/List;");
					// The returned local reference passes to JavaList.FromJniHandle, which wraps
					// the Java list as an IList.
					IntPtr __ret = JNIEnv.GetObjectField (this.Handle, templates_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (templates_jfieldId == IntPtr.Zero)
						templates_jfieldId = JNIEnv.GetFieldID (class_ref, "templates", "Ljava/util/List;");
					// JavaList.ToLocalJniHandle turns the .NET list into a Java list reference for
					// the field, and that local reference is freed after SetField.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					JNIEnv.SetField (this.Handle, templates_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID for the SDKMajorVersion string field.
			/// </summary>
			static IntPtr SDKMajorVersion_jfieldId;
			[Register ("SDKMajorVersion")]
			public SString SDKMajorVersion {
				get {
					if (SDKMajorVersion_jfieldId == IntPtr.Zero)
						SDKMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMajorVersion", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (this.Handle, SDKMajorVersion_jfieldId);
					// GetString copies the Java string into a .NET string and takes ownership of
					// the local reference through TransferLocalRef.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SDKMajorVersion_jfieldId == IntPtr.Zero)
						SDKMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMajorVersion", "Ljava/lang/String;");
					// NewString makes a Java string local reference; the field keeps its own
					// reference after SetField, so the temporary one is deleted.
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (this.Handle, SDKMajorVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID for SDKMinorVersion, with the same get and set steps as
			/// SDKMajorVersion.
			/// </summary>
			static IntPtr SDKMinorVersion_jfieldId;
			[Register ("SDKMinorVersion")]
			public SString SDKMinorVersion {
				get {
					if (SDKMinorVersion_jfieldId == IntPtr.Zero)
						SDKMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMinorVersion", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (this.Handle, SDKMinorVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SDKMinorVersion_jfieldId == IntPtr.Zero)
						SDKMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "SDKMinorVersion", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (this.Handle, SDKMinorVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID for XMLVersion, with the same get and set steps as the other string
			/// fields.
			/// </summary>
			static IntPtr XMLVersion_jfieldId;
			[Register ("XMLVersion")]
			public SString XMLVersion {
				get {
					if (XMLVersion_jfieldId == IntPtr.Zero)
						XMLVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "XMLVersion", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (this.Handle, XMLVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (XMLVersion_jfieldId == IntPtr.Zero)
						XMLVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "XMLVersion", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (this.Handle, XMLVersion_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID for the config field, whose type comes from the
			/// IDTech.MSR.XMLManager namespace; the signature must name that class's full Java
			/// path.
			/// </summary>
			static IntPtr config_jfieldId;
			[Register ("config")]
			public IDTech.MSR.XMLManager.StructConfigParameters Config {
				get {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					IntPtr __ret = JNIEnv.GetObjectField (this.Handle, config_jfieldId);
					return global::Java.Lang.Object.GetObject<IDTech.MSR.XMLManager.StructConfigParameters> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (config_jfieldId == IntPtr.Zero)
						config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "LIDTech/MSR/XMLManager/StructConfigParameters;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (this.Handle, config_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID for fileExists; its signature "Z" is the JNI code for a primitive
			/// boolean.
			/// </summary>
			static IntPtr fileExists_jfieldId;
			[Register ("fileExists")]
			public bool FileExists {
				get {
					if (fileExists_jfieldId == IntPtr.Zero)
						fileExists_jfieldId = JNIEnv.GetFieldID (class_ref, "fileExists", "Z");
					// A primitive field creates no JNI reference, so unlike the object fields
					// there is nothing to delete afterwards.
					return JNIEnv.GetBooleanField (this.Handle, fileExists_jfieldId);
				}
				set {
					if (fileExists_jfieldId == IntPtr.Zero)
						fileExists_jfieldId = JNIEnv.GetFieldID (class_ref, "fileExists", "Z");
					JNIEnv.SetField (this.Handle, fileExists_jfieldId, value);
				}
			}
			/// <summary>
			/// Used by the runtime to wrap a result object returned from Java, as ParseFile does.
			/// </summary>
			protected UMXmlParseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Cached ID of the Java no-argument constructor, filled on the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Creates a fresh Java result object with its fields at whatever the Java constructor
			/// sets them to.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe UMXmlParseResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (this.Handle != IntPtr.Zero)
					return;
				// For a .NET subclass, the instance is created from the subclass's Java type
				// through the signature string instead of the cached ID.
				if (this.GetType () != typeof (UMXmlParseResult)) {
					SetHandle (
						   JNIEnv.StartCreateInstance (this.GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (this.Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step allocate-then-construct sequence as MySaxHandler, so the handle is
				// bound before the Java constructor runs.
				SetHandle (
					   JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (this.Handle, class_ref, id_ctor);
			}

		}
		/// <summary>
		/// Class reference for the outer parser class, used only by ParseFile's method lookup and
		/// the threshold checks.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UmXmlParser", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (UmXmlParser); }
		}
		/// <summary>
		/// Used by the runtime to wrap an existing Java parser object; the class offers no public
		/// constructor, so its only operation is the static ParseFile.
		/// </summary>
		protected UmXmlParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached ID of the static parseFile method, filled on the first call.
		/// </summary>
		static IntPtr id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Calls the Java static parseFile with three strings and a flag and returns its result,
		/// wrapped in a UMXmlParseResult.
		/// </summary>
		[Register ("parseFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;", "")]
		public unsafe static Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult ParseFile (SString p0, SString p1, SString p2, bool p3)
		{
			if (id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "parseFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mivoto/unimagsdk/config/UmXmlParser$UMXmlParseResult;");
			// All three Java strings must exist before the call, because JValue carries only their
			// handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// CallStaticObjectMethod returns a local reference that GetObject takes over through
			// TransferLocalRef, so the result needs no separate delete.
			Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult __ret = global::Java.Lang.Object.GetObject<Com.Mivoto.Unimagsdk.Config.UmXmlParser.UMXmlParseResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// The argument strings are freed only after the call returns, since Java reads them
			// during the call and the result is already wrapped by then.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}
	}
}
