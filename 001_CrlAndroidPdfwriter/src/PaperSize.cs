using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']"
	[global::Android.Runtime.Register("crl/android/pdfwriter/PaperSize", DoNotGenerateAcw = true)]
	public partial class PaperSize : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A0_HEIGHT']"
		[Register ("A0_HEIGHT")]
		public const int A0Height = (int) 3371;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A0_WIDTH']"
		[Register ("A0_WIDTH")]
		public const int A0Width = (int) 2384;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A10_HEIGHT']"
		[Register ("A10_HEIGHT")]
		public const int A10Height = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A10_WIDTH']"
		[Register ("A10_WIDTH")]
		public const int A10Width = (int) 74;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A1_HEIGHT']"
		[Register ("A1_HEIGHT")]
		public const int A1Height = (int) 2384;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A1_WIDTH']"
		[Register ("A1_WIDTH")]
		public const int A1Width = (int) 1685;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A2_HEIGHT']"
		[Register ("A2_HEIGHT")]
		public const int A2Height = (int) 1684;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A2_WIDTH']"
		[Register ("A2_WIDTH")]
		public const int A2Width = (int) 1190;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A3_HEIGHT']"
		[Register ("A3_HEIGHT")]
		public const int A3Height = (int) 1190;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A3_WIDTH']"
		[Register ("A3_WIDTH")]
		public const int A3Width = (int) 842;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A4_HEIGHT']"
		[Register ("A4_HEIGHT")]
		public const int A4Height = (int) 842;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A4_WIDTH']"
		[Register ("A4_WIDTH")]
		public const int A4Width = (int) 595;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A5_HEIGHT']"
		[Register ("A5_HEIGHT")]
		public const int A5Height = (int) 595;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A5_WIDTH']"
		[Register ("A5_WIDTH")]
		public const int A5Width = (int) 420;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A6_HEIGHT']"
		[Register ("A6_HEIGHT")]
		public const int A6Height = (int) 420;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A6_WIDTH']"
		[Register ("A6_WIDTH")]
		public const int A6Width = (int) 298;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A7_HEIGHT']"
		[Register ("A7_HEIGHT")]
		public const int A7Height = (int) 298;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A7_WIDTH']"
		[Register ("A7_WIDTH")]
		public const int A7Width = (int) 210;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A8_HEIGHT']"
		[Register ("A8_HEIGHT")]
		public const int A8Height = (int) 210;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A8_WIDTH']"
		[Register ("A8_WIDTH")]
		public const int A8Width = (int) 147;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A9_HEIGHT']"
		[Register ("A9_HEIGHT")]
		public const int A9Height = (int) 147;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='A9_WIDTH']"
		[Register ("A9_WIDTH")]
		public const int A9Width = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B0_HEIGHT']"
		[Register ("B0_HEIGHT")]
		public const int B0Height = (int) 4008;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B0_WIDTH']"
		[Register ("B0_WIDTH")]
		public const int B0Width = (int) 2836;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B10_HEIGHT']"
		[Register ("B10_HEIGHT")]
		public const int B10Height = (int) 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B10_WIDTH']"
		[Register ("B10_WIDTH")]
		public const int B10Width = (int) 88;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B1_HEIGHT']"
		[Register ("B1_HEIGHT")]
		public const int B1Height = (int) 2835;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B1_WIDTH']"
		[Register ("B1_WIDTH")]
		public const int B1Width = (int) 2004;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B2_HEIGHT']"
		[Register ("B2_HEIGHT")]
		public const int B2Height = (int) 2004;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B2_WIDTH']"
		[Register ("B2_WIDTH")]
		public const int B2Width = (int) 1417;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B3_HEIGHT']"
		[Register ("B3_HEIGHT")]
		public const int B3Height = (int) 1417;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B3_WIDTH']"
		[Register ("B3_WIDTH")]
		public const int B3Width = (int) 1001;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B4_HEIGHT']"
		[Register ("B4_HEIGHT")]
		public const int B4Height = (int) 1001;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B4_WIDTH']"
		[Register ("B4_WIDTH")]
		public const int B4Width = (int) 709;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B5_HEIGHT']"
		[Register ("B5_HEIGHT")]
		public const int B5Height = (int) 709;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B5_WIDTH']"
		[Register ("B5_WIDTH")]
		public const int B5Width = (int) 499;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B6_HEIGHT']"
		[Register ("B6_HEIGHT")]
		public const int B6Height = (int) 499;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B6_WIDTH']"
		[Register ("B6_WIDTH")]
		public const int B6Width = (int) 354;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B7_HEIGHT']"
		[Register ("B7_HEIGHT")]
		public const int B7Height = (int) 354;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B7_WIDTH']"
		[Register ("B7_WIDTH")]
		public const int B7Width = (int) 249;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B8_HEIGHT']"
		[Register ("B8_HEIGHT")]
		public const int B8Height = (int) 249;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B8_WIDTH']"
		[Register ("B8_WIDTH")]
		public const int B8Width = (int) 176;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B9_HEIGHT']"
		[Register ("B9_HEIGHT")]
		public const int B9Height = (int) 176;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='B9_WIDTH']"
		[Register ("B9_WIDTH")]
		public const int B9Width = (int) 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='EXECUTIVE_HEIGHT']"
		[Register ("EXECUTIVE_HEIGHT")]
		public const int ExecutiveHeight = (int) 720;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='EXECUTIVE_WIDTH']"
		[Register ("EXECUTIVE_WIDTH")]
		public const int ExecutiveWidth = (int) 540;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='FOLIO_HEIGHT']"
		[Register ("FOLIO_HEIGHT")]
		public const int FolioHeight = (int) 936;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='FOLIO_WIDTH']"
		[Register ("FOLIO_WIDTH")]
		public const int FolioWidth = (int) 612;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LEDGER_HEIGHT']"
		[Register ("LEDGER_HEIGHT")]
		public const int LedgerHeight = (int) 792;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LEDGER_WIDTH']"
		[Register ("LEDGER_WIDTH")]
		public const int LedgerWidth = (int) 1224;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LEGAL_HEIGHT']"
		[Register ("LEGAL_HEIGHT")]
		public const int LegalHeight = (int) 1008;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LEGAL_WIDTH']"
		[Register ("LEGAL_WIDTH")]
		public const int LegalWidth = (int) 612;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LETTER_HEIGHT']"
		[Register ("LETTER_HEIGHT")]
		public const int LetterHeight = (int) 792;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='LETTER_WIDTH']"
		[Register ("LETTER_WIDTH")]
		public const int LetterWidth = (int) 612;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='QUARTO_HEIGHT']"
		[Register ("QUARTO_HEIGHT")]
		public const int QuartoHeight = (int) 780;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='QUARTO_WIDTH']"
		[Register ("QUARTO_WIDTH")]
		public const int QuartoWidth = (int) 610;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='STATEMENT_HEIGHT']"
		[Register ("STATEMENT_HEIGHT")]
		public const int StatementHeight = (int) 612;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='STATEMENT_WIDTH']"
		[Register ("STATEMENT_WIDTH")]
		public const int StatementWidth = (int) 396;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='TABLOID_HEIGHT']"
		[Register ("TABLOID_HEIGHT")]
		public const int TabloidHeight = (int) 1224;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/field[@name='TABLOID_WIDTH']"
		[Register ("TABLOID_WIDTH")]
		public const int TabloidWidth = (int) 792;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("crl/android/pdfwriter/PaperSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the base object to choose virtual or nonvirtual dispatch for any calls made
		/// through this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaperSize); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java PaperSize that already exists. The transfer mode decides
		/// who releases the reference.
		/// </summary>
		protected PaperSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, filled on first exact-type construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PaperSize']/constructor[@name='PaperSize' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaperSize ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java is activating this peer, so creating another
			// Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are built through their own runtime type, so the Java side instantiates
			// the matching subclass peer.
			if (GetType () != typeof (PaperSize)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// An empty JValue array matches the "()V" signature. Passing any arguments would not
			// match the constructor found here.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
