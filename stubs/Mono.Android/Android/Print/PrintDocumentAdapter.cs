// Stand-in for Android.Print.PrintDocumentAdapter and its callbacks: the print service asks it to
// lay the document out, then to write the pages.
using Android.OS;
using Android.Runtime;

namespace Android.Print
{
    [Register("android/print/PrintDocumentAdapter", DoNotGenerateAcw = true)]
    public abstract class PrintDocumentAdapter : Java.Lang.Object
    {
        public virtual void OnStart() { }
        public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);
        public abstract void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);
        public virtual void OnFinish() { }

        [Register("android/print/PrintDocumentAdapter$LayoutResultCallback", DoNotGenerateAcw = true)]
        public class LayoutResultCallback : Java.Lang.Object
        {
            /// <summary>
            /// Info, Error and Finished, like WrittenPages below, exist only in this stub: the
            /// callbacks store what the adapter reported (a null error as empty), where Android's
            /// own callback methods do nothing.
            /// </summary>
            public PrintDocumentInfo Info { get; private set; }
            public string Error { get; private set; }
            public bool Finished { get; private set; }

            public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed) { Info = info; Finished = true; }
            public virtual void OnLayoutFailed(string error) { Error = error ?? string.Empty; }
            public virtual void OnLayoutCancelled() { }
        }

        [Register("android/print/PrintDocumentAdapter$WriteResultCallback", DoNotGenerateAcw = true)]
        public class WriteResultCallback : Java.Lang.Object
        {
            public PageRange[] WrittenPages { get; private set; }
            public string Error { get; private set; }

            public virtual void OnWriteFinished(PageRange[] pages) { WrittenPages = pages; }
            public virtual void OnWriteFailed(string error) { Error = error ?? string.Empty; }
            public virtual void OnWriteCancelled() { }
        }
    }
}
