/*
 * Managed wrapper for the Java class com/mivoto/unimagsdk/io/TonePlayer. It binds no methods, so
 * it only carries a Java reference and the class lookup the runtime needs.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='TonePlayer']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/TonePlayer", DoNotGenerateAcw=true)]
	public class TonePlayer : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/TonePlayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TonePlayer); }
		}

		/// <summary>
		/// Only used to wrap an existing Java object; no public constructor creates a new one.
		/// </summary>
		protected TonePlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
