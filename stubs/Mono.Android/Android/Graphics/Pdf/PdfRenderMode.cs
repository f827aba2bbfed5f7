// Stand-in for Android.Graphics.Pdf.PdfRenderMode.
namespace Android.Graphics.Pdf
{
    public enum PdfRenderMode
    {
        ForDisplay = 1,
        ForPrint = 2,
    }
}
