// Stand-in for the Java class crl.android.pdfwriter.PDFWriter (the PDF writer that 001 binds):
// pages of a given size holding text in the standard Type1 fonts, lines and rectangles, written
// out as a PDF document. Only the members 011's PdfGenerator calls.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Runtime;

namespace JavaLibraries.Crl
{
    [Register("crl/android/pdfwriter/PDFWriter")]
    public class PdfWriter
    {
        private readonly int _width, _height;
        private readonly List<StringBuilder> _pages = new List<StringBuilder>();
        private readonly List<string> _fonts = new List<string>();
        private StringBuilder _page;
        private int _font = -1;

        [Register("<init>", "(II)V", "")]
        public PdfWriter(int width, int height)
        {
            _width = width;
            _height = height;
            NewPage();
        }

        [Register("newPage", "()V", "")]
        public void NewPage()
        {
            _page = new StringBuilder();
            _pages.Add(_page);
        }

        /// <summary>Picks a font by its subtype (Type1) and base font (Helvetica, Helvetica-Bold, ...).</summary>
        [Register("setFont", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public void SetFont(string subtype, string baseFont)
        {
            string font = "/Subtype /" + subtype + " /BaseFont /" + baseFont;
            _font = _fonts.IndexOf(font);
            if (_font < 0)
            {
                _fonts.Add(font);
                _font = _fonts.Count - 1;
            }
        }

        [Register("addText", "(IIILjava/lang/String;)V", "")]
        public void AddText(int x, int y, int size, string text)
        {
            if (_font < 0)
                SetFont("Type1", "Helvetica");
            _page.Append($"BT /F{_font + 1} {size} Tf {x} {y} Td ({Escape(text)}) Tj ET\n");
        }

        [Register("addLine", "(IIII)V", "")]
        public void AddLine(int x1, int y1, int x2, int y2)
        {
            _page.Append($"{x1} {y1} m {x2} {y2} l S\n");
        }

        [Register("addRectangle", "(IIII)V", "")]
        public void AddRectangle(int x, int y, int width, int height)
        {
            _page.Append($"{x} {y} {width} {height} re S\n");
        }

        /// <summary>The document as PDF text, one character a byte.</summary>
        [Register("asString", "()Ljava/lang/String;", "")]
        public string AsString()
        {
            // Objects: 1 catalog, 2 page tree, then the fonts, then a page and its content for each page.
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null };
            var fonts = new StringBuilder();
            foreach (string font in _fonts)
            {
                objects.Add("<< /Type /Font " + font + " /Encoding /WinAnsiEncoding >>");
                fonts.Append($"/F{objects.Count - 2} {objects.Count} 0 R ");
            }
            var kids = new StringBuilder();
            foreach (StringBuilder page in _pages)
            {
                kids.Append($"{objects.Count + 1} 0 R ");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {_width} {_height}] /Resources << /Font << {fonts}>> >> /Contents {objects.Count + 2} 0 R >>");
                objects.Add($"<< /Length {page.Length} >>\nstream\n{page}endstream");
            }
            objects[1] = $"<< /Type /Pages /Kids [{kids}] /Count {_pages.Count} >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return pdf.ToString();
        }

        /// <summary>A PDF string's text: brackets and backslashes escaped, characters past ASCII as
        /// octal WinAnsi codes (Latin-1), others as '?'.</summary>
        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c == '(' || c == ')' || c == '\\')
                    escaped.Append('\\').Append(c);
                else if (c >= 128 && c < 256)
                    escaped.Append('\\').Append(System.Convert.ToString(c, 8));
                else
                    escaped.Append(c < 256 && c >= 32 ? c : '?');
            }
            return escaped.ToString();
        }
    }
}
