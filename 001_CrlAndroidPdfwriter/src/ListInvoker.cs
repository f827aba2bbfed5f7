/*
 * Wraps a Java object handle as a concrete List, so ToPDFString calls the Java toPDFString method
 * through JNI and returns its result as a managed string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	[global::Android.Runtime.RegisterAttribute ("crl/android/pdfwriter/List", DoNotGenerateAcw=true)]
	internal class ListInvoker : global::Crl.Android.Pdfwriter.List {

		public ListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ListInvoker); }
		}
		static IntPtr id_toPDFString;
		[global::Android.Runtime.RegisterAttribute ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public override unsafe string ToPDFString ()
		{
			// The method ID is looked up once and cached in the static field for later calls.
			if (id_toPDFString == IntPtr.Zero)
				id_toPDFString = JNIEnv.GetMethodID (class_ref, "toPDFString", "()Ljava/lang/String;");
			// TransferLocalRef hands the returned local reference to GetString to release.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toPDFString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
