// Stand-in for Android.Print.PrintManager: the phone's print service. A job runs at once: the
// adapter lays the document out in colour, writes every page to a PDF file in the "printed" folder
// under the app's data folder (the printer) and is told it is finished.
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Print
{
    [Register("android/print/PrintManager", DoNotGenerateAcw = true)]
    public sealed class PrintManager : Java.Lang.Object
    {
        internal static readonly PrintManager Instance = new PrintManager();

        private readonly List<string> _printed = new List<string>();

        private PrintManager() { }

        /// <summary>The files the jobs printed, oldest first (stand-in only).</summary>
        public IReadOnlyList<string> Printed { get { lock (_printed) return _printed.ToArray(); } }

        public void Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            var signal = new CancellationSignal();
            documentAdapter.OnStart();
            var layout = new PrintDocumentAdapter.LayoutResultCallback();
            documentAdapter.OnLayout(null, attributes ?? new PrintAttributes(PrintColorMode.Color), signal, layout, null);
            if (layout.Finished)
            {
                var folder = Path.Combine(Context.DataFolder, "printed");
                Directory.CreateDirectory(folder);
                var file = Path.Combine(folder, printJobName + ".pdf");
                var write = new PrintDocumentAdapter.WriteResultCallback();
                documentAdapter.OnWrite(new[] { new PageRange(0, layout.Info.PageCount - 1) }, new ParcelFileDescriptor(file), signal, write);
                if (write.Error == null)
                    lock (_printed)
                        _printed.Add(file);
            }
            documentAdapter.OnFinish();
        }
    }
}
