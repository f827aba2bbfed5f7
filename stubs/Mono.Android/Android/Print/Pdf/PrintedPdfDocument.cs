// Stand-in for Android.Print.Pdf.PrintedPdfDocument: a PdfDocument for a print job's attributes.
using Android.Content;
using Android.Graphics.Pdf;
using Android.Runtime;

namespace Android.Print.Pdf
{
    [Register("android/print/pdf/PrintedPdfDocument", DoNotGenerateAcw = true)]
    public class PrintedPdfDocument : PdfDocument
    {
        public PrintedPdfDocument(Context context, PrintAttributes attributes) { Attributes = attributes; }

        public PrintAttributes Attributes { get; }
    }
}
