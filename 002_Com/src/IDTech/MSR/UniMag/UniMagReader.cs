/*
 * Binds the Java card-reader class IDTech/MSR/uniMag/uniMagReader and its nested ReaderType enum
 * for managed code. The public constructor creates the Java reader with a uniMagReaderMsg listener
 * and an Android Context. Every other method caches its Java method ID in a static field on first
 * use, then calls that method on Handle with its arguments wrapped as JValue. Where a call passes
 * a managed object, GC.KeepAlive holds it until the JNI call has returned.
 */
using System;
using Android.Runtime;

namespace IDTech.MSR.UniMag {

	// Metadata.xml XPath class reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']"
	[global::Android.Runtime.Register ("IDTech/MSR/uniMag/uniMagReader", DoNotGenerateAcw=true)]
	public class UniMagReader : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader.ReaderType']"
		[global::Android.Runtime.Register ("IDTech/MSR/uniMag/uniMagReader$ReaderType", DoNotGenerateAcw=true)]
		public sealed class ReaderType : global::Java.Lang.Enum {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("IDTech/MSR/uniMag/uniMagReader$ReaderType", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReaderType); }
			}

			/// <summary>
			/// ReaderType values exist only as wrappers around Java enum constants; the internal
			/// constructor keeps managed code from making new ones.
			/// </summary>
			internal ReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The reader's own class reference, kept apart from ReaderType's.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("IDTech/MSR/uniMag/uniMagReader", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UniMagReader); }
		}

		protected UniMagReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking a uniMagReaderMsg and a Context; it stays zero
		/// until the first plain UniMagReader is built.
		/// </summary>
		static IntPtr id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/constructor[@name='uniMagReader' and count(parameter)=2]"
		[Register (".ctor", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", "")]
		public unsafe UniMagReader (global::IDTech.MSR.UniMag.IUniMagReaderMsg p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the instance already has a Java object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer class, so the object is created from
			// GetType() with the constructor found by signature, not from uniMagReader's cached
			// ID.
			if (GetType () != typeof (UniMagReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object; FinishCreateInstance then runs
				// the Java constructor on it once the handle is set.
				JNIEnv.FinishCreateInstance (Handle, "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The constructor ID is looked up once and reused by every later plain UniMagReader.
			if (id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V");
			// TransferLocalRef: the wrapper takes over the local reference returned by the
			// allocation.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LIDTech_MSR_uniMag_uniMagReaderMsg_Landroid_content_Context_, new JValue (p0), new JValue (p1));
			// Keeps both arguments reachable until the Java constructor has finished with the
			// references taken from them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static IntPtr id_setVerboseLoggingEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setVerboseLoggingEnable' and count(parameter)=1]"
		[Register ("setVerboseLoggingEnable", "(Z)V", "")]
		public unsafe void SetVerboseLoggingEnable (bool p0)
		{
			// Like every method below, resolves the Java method ID only while its static field is
			// zero.
			if (id_setVerboseLoggingEnable_Z == IntPtr.Zero)
				id_setVerboseLoggingEnable_Z = JNIEnv.GetMethodID (class_ref, "setVerboseLoggingEnable", "(Z)V");
			// The bool goes to Java as a jboolean inside a JValue; the signature (Z)V takes one
			// boolean and returns void.
			JNIEnv.CallVoidMethod (Handle, id_setVerboseLoggingEnable_Z, new JValue (p0));
		}

		/// <summary>
		/// Cached ID of setSDKToolProxy, whose parameter is the IUniMagReaderToolProxy interface.
		/// </summary>
		static IntPtr id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='setSDKToolProxy' and count(parameter)=1]"
		[Register ("setSDKToolProxy", "(LIDTech/MSR/uniMag/uniMagReaderToolProxy;)V", "")]
		public unsafe void SetSDKToolProxy (global::IDTech.MSR.UniMag.IUniMagReaderToolProxy p0)
		{
			if (id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ == IntPtr.Zero)
				id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_ = JNIEnv.GetMethodID (class_ref, "setSDKToolProxy", "(LIDTech/MSR/uniMag/uniMagReaderToolProxy;)V");
			JNIEnv.CallVoidMethod (Handle, id_setSDKToolProxy_LIDTech_MSR_uniMag_uniMagReaderToolProxy_, new JValue (p0));
			// Holds the proxy reachable until the call has used its Java reference.
			GC.KeepAlive (p0);
		}

		static IntPtr id_loadingConfigurationXMLFile_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='loadingConfigurationXMLFile' and count(parameter)=1]"
		[Register ("loadingConfigurationXMLFile", "(Z)V", "")]
		public unsafe void LoadingConfigurationXMLFile (bool p0)
		{
			if (id_loadingConfigurationXMLFile_Z == IntPtr.Zero)
				id_loadingConfigurationXMLFile_Z = JNIEnv.GetMethodID (class_ref, "loadingConfigurationXMLFile", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_loadingConfigurationXMLFile_Z, new JValue (p0));
		}

		static IntPtr id_registerListen;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='registerListen' and count(parameter)=0]"
		[Register ("registerListen", "()V", "")]
		public unsafe void RegisterListen ()
		{
			if (id_registerListen == IntPtr.Zero)
				id_registerListen = JNIEnv.GetMethodID (class_ref, "registerListen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_registerListen);
		}

		static IntPtr id_startAutoConfig_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='startAutoConfig' and count(parameter)=1]"
		[Register ("startAutoConfig", "(Z)V", "")]
		public unsafe void StartAutoConfig (bool p0)
		{
			if (id_startAutoConfig_Z == IntPtr.Zero)
				id_startAutoConfig_Z = JNIEnv.GetMethodID (class_ref, "startAutoConfig", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_startAutoConfig_Z, new JValue (p0));
		}

		/// <summary>
		/// Method ID for startSwipeCard, resolved on the first call like the others.
		/// </summary>
		static IntPtr id_startSwipeCard;
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.uniMag']/class[@name='uniMagReader']/method[@name='startSwipeCard' and count(parameter)=0]"
		[Register ("startSwipeCard", "()V", "")]
		public unsafe void StartSwipeCard ()
		{
			if (id_startSwipeCard == IntPtr.Zero)
				id_startSwipeCard = JNIEnv.GetMethodID (class_ref, "startSwipeCard", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startSwipeCard);
		}
	}
}
