/*
 * Wraps the Java class crl/android/pdfwriter/Pages and forwards each member through JNI to the
 * Java object held in Handle. The class reference and each method or constructor ID are looked up
 * on first use and cached in static fields. ThresholdClass and ThresholdType feed a check in each
 * member that chooses between a virtual and a nonvirtual call. The public constructor either
 * creates a plain Java Pages or builds a Java peer for a managed subclass.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']"
	[global::Android.Runtime.Register("crl/android/pdfwriter/Pages", DoNotGenerateAcw = true)]
	public partial class Pages : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref argument, so the class lookup in class_ref
		/// happens once and later reads return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("crl/android/pdfwriter/Pages", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares this against GetType(); when they are equal the object is a plain
		/// Pages, and a virtual Java call cannot re-enter a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Pages); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected Pages (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCount;
		public virtual int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The ID is cached on first read. The Java int is returned directly, so no handle
				// conversion or ownership transfer is needed.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getCount);
			}
		}

		static IntPtr id_getIndirectObject;
		public virtual global::Crl.Android.Pdfwriter.IndirectObject IndirectObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/method[@name='getIndirectObject' and count(parameter)=0]"
			[Register ("getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetIndirectObjectHandler")]
			get {
				if (id_getIndirectObject == IntPtr.Zero)
					id_getIndirectObject = JNIEnv.GetMethodID (class_ref, "getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;");
				// TransferLocalRef hands the local reference returned by Java to GetObject, which
				// takes ownership of it while producing the IndirectObject wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallObjectMethod (Handle, id_getIndirectObject), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.IndirectObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIndirectObject), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Lcrl_android_pdfwriter_PDFDocument_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/constructor[@name='Pages' and count(parameter)=3 and parameter[1][@type='crl.android.pdfwriter.PDFDocument'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;II)V", "")]
		public unsafe Pages (global::Crl.Android.Pdfwriter.PDFDocument p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and the runtime is
			// only attaching this managed instance, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class, so creation goes by GetType() and
			// the signature string rather than by the Pages constructor ID.
			if (GetType () != typeof (Pages)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcrl/android/pdfwriter/PDFDocument;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must get the same signature and arguments as the
				// StartCreateInstance call whose handle SetHandle has just bound.
				JNIEnv.FinishCreateInstance (Handle, "(Lcrl/android/pdfwriter/PDFDocument;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Lcrl_android_pdfwriter_PDFDocument_II == IntPtr.Zero)
				id_ctor_Lcrl_android_pdfwriter_PDFDocument_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcrl/android/pdfwriter/PDFDocument;II)V");
			// Constructor ID for Pages itself, cached once and then used for both the start and
			// finish steps.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_II, new JValue (p0), new JValue (p1), new JValue (p2));
			// Keeps the managed PDFDocument wrapper reachable until the JNI calls above have
			// finished with the handle carried in its JValue.
			GC.KeepAlive (p0);
		}

		static IntPtr id_getPageAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/method[@name='getPageAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPageAt", "(I)Lcrl/android/pdfwriter/Page;", "GetGetPageAt_IHandler")]
		public virtual unsafe global::Crl.Android.Pdfwriter.Page GetPageAt (int p0)
		{
			if (id_getPageAt_I == IntPtr.Zero)
				id_getPageAt_I = JNIEnv.GetMethodID (class_ref, "getPageAt", "(I)Lcrl/android/pdfwriter/Page;");
			// p0 is wrapped in a JValue as the single int argument. The method ID is cached the
			// same way as in the other members, and the same virtual or nonvirtual choice applies.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Page> (JNIEnv.CallObjectMethod (Handle, id_getPageAt_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Page> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPageAt_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
