/*
 * Abstract managed face of the Java class crl/android/pdfwriter/Base, declaring Clear and
 * ToPDFString for subclasses to implement. Its Java class reference is looked up by name on first
 * use and kept in a static field. ThresholdClass and ThresholdType tell the runtime which Java
 * class and managed type this wrapper stands for.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Base']"
	[global::Android.Runtime.Register ("crl/android/pdfwriter/Base", DoNotGenerateAcw = true)]
	public abstract class Base : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the class only while java_class_handle is still zero and
		/// stores the reference there, so later reads need no lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("crl/android/pdfwriter/Base", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Base); }
		}

		protected Base (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Base']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Base']/method[@name='toPDFString' and count(parameter)=0]"
		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public abstract string ToPDFString ();
	}
}
