/*
 * Lets C# code create and drive a Java object of the registered class through JNI. The public
 * constructor passes a reader-message callback, an Android context and two ints to the Java
 * constructor. Each member looks up its Java method ID on first use, stores it in a static field
 * and then calls it on this object's Handle. String results become managed strings, and the object
 * result is wrapped as a managed peer. Every lookup goes through class_ref, which finds the Java
 * class and keeps it in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.Config
{
	///<java-name>
	/// com/mivoto/unimagsdk/config/UniMagConfigHelper
	///</java-name>
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/config/UniMagConfigHelper", DoNotGenerateAcw=true)]
	public sealed class UniMagConfigHelper : global::Java.Lang.Object {
		/// <summary>
		/// Passed by ref to JNIEnv.FindClass, so the class lookup result is kept here and reused on
		/// later reads of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivoto/unimagsdk/config/UniMagConfigHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads these two members to learn the Java class and the
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (UniMagConfigHelper);
			}
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal UniMagConfigHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved only for direct instances of this class and then reused.
		/// </summary>
		static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II;
		[Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V", "")]
		public unsafe UniMagConfigHelper (global::IDTech.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so a second Java object must
			// not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own type and
			// signature rather than from this class's method ID, so the Java side builds the
			// subclass's peer.
			if (((object) this).GetType () != typeof (UniMagConfigHelper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// Zero means the ID has not been resolved yet. The same check-then-cache step guards
			// every method ID below.
			if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II == IntPtr.Zero)
				id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;II)V");
			// TransferLocalRef makes this wrapper own the local reference returned by
			// StartCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_II, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Only the JNI handles of p0 and p1 went into the JValues, so both objects are kept
			// alive until the Java constructor has returned. The ints p2 and p3 need no such step.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static IntPtr id_getConfigParams;
		public unsafe global::IDTech.MSR.XMLManager.StructConfigParameters ConfigParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getConfigParams' and count(parameter)=0]"
			[Register ("getConfigParams", "()LIDTech/MSR/XMLManager/StructConfigParameters;", "GetGetConfigParamsHandler")]
			get {
				if (id_getConfigParams == IntPtr.Zero)
					id_getConfigParams = JNIEnv.GetMethodID (class_ref, "getConfigParams", "()LIDTech/MSR/XMLManager/StructConfigParameters;");
				// Each read calls the Java getter again and wraps the returned reference, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::IDTech.MSR.XMLManager.StructConfigParameters> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfigParams), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getLoadedXmlVersion;
		public unsafe string LoadedXmlVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getLoadedXmlVersion' and count(parameter)=0]"
			[Register ("getLoadedXmlVersion", "()Ljava/lang/String;", "GetGetLoadedXmlVersionHandler")]
			get {
				if (id_getLoadedXmlVersion == IntPtr.Zero)
					id_getLoadedXmlVersion = JNIEnv.GetMethodID (class_ref, "getLoadedXmlVersion", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString copies the Java string into a managed string
				// and frees the local reference. Manufacture, Model and XMLVersionInfo read their
				// strings the same way.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLoadedXmlVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getManufacture;
		public unsafe string Manufacture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getManufacture' and count(parameter)=0]"
			[Register ("getManufacture", "()Ljava/lang/String;", "GetGetManufactureHandler")]
			get {
				if (id_getManufacture == IntPtr.Zero)
					id_getManufacture = JNIEnv.GetMethodID (class_ref, "getManufacture", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getManufacture), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getModel;
		public unsafe string Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getXMLVersionInfo;
		public unsafe string XMLVersionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='getXMLVersionInfo' and count(parameter)=0]"
			[Register ("getXMLVersionInfo", "()Ljava/lang/String;", "GetGetXMLVersionInfoHandler")]
			get {
				if (id_getXMLVersionInfo == IntPtr.Zero)
					id_getXMLVersionInfo = JNIEnv.GetMethodID (class_ref, "getXMLVersionInfo", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getXMLVersionInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_loadingXMLFile_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='loadingXMLFile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadingXMLFile", "(Z)Z", "")]
		public unsafe bool LoadingXMLFile (bool p0)
		{
			if (id_loadingXMLFile_Z == IntPtr.Zero)
				id_loadingXMLFile_Z = JNIEnv.GetMethodID (class_ref, "loadingXMLFile", "(Z)Z");
			// The flag and the result are plain JNI booleans. What they mean is decided by the
			// Java method.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_loadingXMLFile_Z, new JValue (p0));
		}

		static IntPtr id_setPathFileName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivoto.unimagsdk.config']/class[@name='UniMagConfigHelper']/method[@name='setPathFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPathFileName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPathFileName (string p0)
		{
			if (id_setPathFileName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPathFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPathFileName", "(Ljava/lang/String;)V");
			// The managed string is copied into a new Java string, which is a local reference that
			// this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPathFileName_Ljava_lang_String_, new JValue (native_p0));
			// Deleting the reference only after the call keeps the string valid while
			// setPathFileName runs. Without this step, each call would leave one more local
			// reference in place.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
