// Stand-in for Android.Graphics.Pdf.PdfRenderer: opens a PDF file and renders its pages. It reads
// the page count and the first media box from the file; a rendered page comes out white, as no
// PDF drawing runs here.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Android.OS;
using Android.Runtime;

namespace Android.Graphics.Pdf
{
    [Register("android/graphics/pdf/PdfRenderer", DoNotGenerateAcw = true)]
    public sealed class PdfRenderer : Java.Lang.Object
    {
        /// <summary>
        /// All pages share the first media box's size (612 by 792 if none is found), while Android
        /// sizes each page.
        /// </summary>
        private readonly int _width = 612;
        private readonly int _height = 792;
        private Page _openPage;

        public PdfRenderer(ParcelFileDescriptor input)
        {
            var text = Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(input.Path));
            // Android throws Java.IO.IOException here, not Java.Lang.Exception.
            if (!text.StartsWith("%PDF", StringComparison.Ordinal))
                throw new Java.Lang.Exception("file not in PDF format or corrupted");
            PageCount = Regex.Matches(text, @"/Type\s*/Page(?!s)").Count;
            var box = Regex.Match(text, @"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]");
            if (box.Success)
            {
                _width = (int)(double.Parse(box.Groups[3].Value, CultureInfo.InvariantCulture) - double.Parse(box.Groups[1].Value, CultureInfo.InvariantCulture));
                _height = (int)(double.Parse(box.Groups[4].Value, CultureInfo.InvariantCulture) - double.Parse(box.Groups[2].Value, CultureInfo.InvariantCulture));
            }
        }

        public int PageCount { get; }

        /// <summary>One page may be open at a time, as on Android.</summary>
        public Page OpenPage(int index)
        {
            // Android throws Java.Lang.IllegalStateException here, and
            // Java.Lang.IllegalArgumentException for a bad index.
            if (_openPage != null)
                throw new Java.Lang.Exception("Current page not closed");
            if (index < 0 || index >= PageCount)
                throw new ArgumentException("Invalid page index");
            return _openPage = new Page(this, index, _width, _height);
        }

        /// <summary>
        /// Android throws here if a page is still open.
        /// </summary>
        public void Close() { _openPage = null; }

        [Register("android/graphics/pdf/PdfRenderer$Page", DoNotGenerateAcw = true)]
        public sealed class Page : Java.Lang.Object
        {
            private readonly PdfRenderer _renderer;

            internal Page(PdfRenderer renderer, int index, int width, int height)
            {
                _renderer = renderer;
                Index = index;
                Width = width;
                Height = height;
            }

            public int Index { get; }
            public int Width { get; }
            public int Height { get; }

            public void Render(Bitmap destination, Rect destClip, Matrix transform, PdfRenderMode renderMode)
            {
                destination.EraseColor(Color.White.ToArgb());
            }

            public void Close()
            {
                if (_renderer._openPage == this)
                    _renderer._openPage = null;
            }
        }
    }
}
