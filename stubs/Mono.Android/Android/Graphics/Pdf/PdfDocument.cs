// Stand-in for Android.Graphics.Pdf.PdfDocument: pages drawn on canvases, written out as a PDF file
// of pages of the same sizes (what was drawn is not put into the file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Runtime;

namespace Android.Graphics.Pdf
{
    [Register("android/graphics/pdf/PdfDocument", DoNotGenerateAcw = true)]
    public class PdfDocument : Java.Lang.Object
    {
        private readonly List<PageInfo> _pages = new List<PageInfo>();
        private Page _current;

        public IList<PageInfo> Pages => _pages.ToArray();

        public Page StartPage(PageInfo pageInfo)
        {
            if (_current != null)
                throw new Java.Lang.Exception("Previous page not finished!");
            return _current = new Page(pageInfo);
        }

        public void FinishPage(Page page)
        {
            if (page != _current)
                throw new Java.Lang.Exception("invalid page");
            _pages.Add(page.Info);
            _current = null;
        }

        /// <summary>
        /// Android throws when a page is still open or the document is closed; this stub writes
        /// with a page still open, leaving that page out, and writes after Close.
        /// </summary>
        public void WriteTo(Stream @out)
        {
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null };
            var kids = new StringBuilder();
            foreach (var info in _pages)
            {
                kids.Append(objects.Count + 1).Append(" 0 R ");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {info.PageWidth} {info.PageHeight}] >>");
            }
            objects[1] = $"<< /Type /Pages /Kids [{kids}] /Count {_pages.Count} >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");

            var bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            @out.Write(bytes, 0, bytes.Length);
            @out.Flush();
        }

        /// <summary>
        /// On Android, close makes the document unusable, so later StartPage, FinishPage or WriteTo
        /// calls throw; this stub only drops the unfinished page and stays usable.
        /// </summary>
        public void Close() { _current = null; }

        [Register("android/graphics/pdf/PdfDocument$Page", DoNotGenerateAcw = true)]
        public sealed class Page : Java.Lang.Object
        {
            internal Page(PageInfo info)
            {
                Info = info;
                Canvas = new Canvas(Bitmap.CreateBitmap(Math.Max(1, info.PageWidth), Math.Max(1, info.PageHeight), Bitmap.Config.Argb8888));
            }

            public PageInfo Info { get; }
            public Canvas Canvas { get; }
        }

        [Register("android/graphics/pdf/PdfDocument$PageInfo", DoNotGenerateAcw = true)]
        public sealed class PageInfo : Java.Lang.Object
        {
            private PageInfo(int width, int height, int number)
            {
                PageWidth = width;
                PageHeight = height;
                PageNumber = number;
            }

            public int PageWidth { get; }
            public int PageHeight { get; }
            public int PageNumber { get; }

            [Register("android/graphics/pdf/PdfDocument$PageInfo$Builder", DoNotGenerateAcw = true)]
            public sealed class Builder : Java.Lang.Object
            {
                private readonly int _width, _height, _number;

                public Builder(int pageWidth, int pageHeight, int pageNumber)
                {
                    _width = pageWidth;
                    _height = pageHeight;
                    _number = pageNumber;
                }

                public PageInfo Create() { return new PageInfo(_width, _height, _number); }
            }
        }
    }
}
