/*
 * Managed wrapper for the Java class IDTech/MSR/XMLManager/StructConfigParameters. It binds no
 * members, so managed code can only hold one and pass it on. Its class is found by name once and
 * cached.
 */
using System;
using Android.Runtime;

namespace IDTech.MSR.XMLManager {

	// Metadata.xml XPath class reference: path="/api/package[@name='IDTech.MSR.XMLManager']/class[@name='StructConfigParameters']"
	[global::Android.Runtime.Register ("IDTech/MSR/XMLManager/StructConfigParameters", DoNotGenerateAcw=true)]
	public class StructConfigParameters : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("IDTech/MSR/XMLManager/StructConfigParameters", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StructConfigParameters); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java object; managed code cannot create a new
		/// one.
		/// </summary>
		protected StructConfigParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
