/*
 * Managed wrapper for the abstract Java class crl/android/pdfwriter/List, which inherits Base and
 * binds Clear to the Java clear method in both directions. Managed calls go out through JNI, and
 * Java calls on a managed subclass come back in through n_Clear.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='List']"
	[global::Android.Runtime.Register ("crl/android/pdfwriter/List", DoNotGenerateAcw = true)]
	public abstract class List : global::Crl.Android.Pdfwriter.Base
	{
		/// <summary>
		/// Declared new so that List keeps its own class reference apart from Base's; sharing
		/// Base's field would resolve clear against the wrong Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("crl/android/pdfwriter/List", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (List); }
		}

		protected List (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			// The JNI callback delegate is built once and reused for every later registration.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the wrapper borrows the incoming reference and does not take it over.
			global::Crl.Android.Pdfwriter.List __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.List> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='List']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// On an exact List the call is virtual. From a managed subclass it is non-virtual on
			// List, so a base.Clear() inside an override does not dispatch back into that
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_clear);
		}
	}
}
