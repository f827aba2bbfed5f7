// Stand-in for Android.Print.PrintDocumentInfo and its Builder: a document's name, kind and pages.
using Android.Runtime;

namespace Android.Print
{
    [Register("android/print/PrintDocumentInfo", DoNotGenerateAcw = true)]
    public sealed class PrintDocumentInfo : Java.Lang.Object
    {
        private PrintDocumentInfo() { }

        public string Name { get; private set; }
        public PrintContentType ContentType { get; private set; } = PrintContentType.Unknown;
        public int PageCount { get; private set; } = -1;

        [Register("android/print/PrintDocumentInfo$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            private readonly PrintDocumentInfo _info = new PrintDocumentInfo();

            /// <summary>
            /// A null or empty name is kept here, where Android's Builder throws
            /// IllegalArgumentException for it.
            /// </summary>
            public Builder(string name) { _info.Name = name; }

            public Builder SetContentType(PrintContentType type) { _info.ContentType = type; return this; }
            public Builder SetPageCount(int pageCount) { _info.PageCount = pageCount; return this; }
            public PrintDocumentInfo Build() { return _info; }
        }
    }
}
