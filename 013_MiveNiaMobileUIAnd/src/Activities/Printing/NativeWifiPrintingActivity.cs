/*
 * Prints a PDF report through Android's print framework. Each subclass supplies the report type,
 * loads its business object from the intent and can build a PDF on the device. When offline that
 * local PDF is printed at once. When online, a report list filtered by report type is shown, and
 * the chosen report's PDF is fetched from the mobile service on a background task. Either way the
 * bytes go to a cache file that a PdfRenderer reads, and the nested adapter hands pages to the
 * PrintManager. When the print job ends, the adapter closes the renderer and calls back into
 * Finish, which deletes the cache file.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Runtime;
using Java.IO;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.UI.And.Fragments.Printing;
using System;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    public abstract class NativeWifiPrintingActivity<TBO> : SPFragmentActivity where TBO : BusinessObj
    {
        /// <summary>
        /// Set by the subclass's InitFromIntent. _serializedBo is sent to the service along with
        /// the chosen report, and _reportName becomes the print job name and the PDF file name.
        /// </summary>
        protected TBO _busObjToPrint;
        protected string _serializedBo;
        protected string _reportName;
        private ReportListFrag _reportFrag;
        /// <summary>
        /// Cache copy of the PDF being printed, deleted in Finish.
        /// </summary>
        private File _file;
        
        /// <summary>
        /// Pages are rendered at twice their PdfRenderer size, so a 612 x 792 page becomes a 1224 x
        /// 1584 bitmap.
        /// </summary>
        private const int Bitmap_Conversion_Factor = 2;

        /// <summary>
        /// Used as the value the report list is filtered on in the Report_Type column.
        /// </summary>
        protected abstract string ReportType { get; }

        /// <summary>
        /// Must fill the protected fields above. A failed result shows an error and closes the
        /// activity.
        /// </summary>
        protected abstract OperationResult InitFromIntent(Intent intent);

        /// <summary>
        /// Called only when the app is offline.
        /// </summary>
        protected abstract OperationResult<byte[]> GenerateOfflineReport();

        /// <summary>
        /// Loads the object the intent names. Offline its PDF is made on the device and printed
        /// at once; online the user first picks a report from the list, and OnReportSelected
        /// fetches and prints it.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Title = ResourceControls.Print;

            // Runs before either path, because both paths rely on the fields this call fills in.
            var loaded = InitFromIntent(Intent);
            if (!loaded.Succeeded)
            {
                // Finish is the dismiss callback, so the activity closes once the user
                // acknowledges the error.
                MessageBuilder.ShowMessage(this, ResourceControls.Error, loaded.Message, MessageBuilder.MessageType.Message, null, Finish);
                return;
            }

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                var report = GenerateOfflineReport();
                // A failed generation result is passed straight through, so one error branch
                // reports both generation and print failures.
                var result = report.Succeeded ? SendPrintRequest(report.Result) : report;
                if (!result.Succeeded)
                    MessageBuilder.ShowOperationResultError(this, result, ResourceMessages.FailedToBeginPrinting);
                return;
            }

            // Online only: the fragment's selection callback starts the fetch and print.
            _reportFrag = new ReportListFrag { OnSelected = OnReportSelected };
            _reportFrag.AddFilter(SystemReport.Cols.Report_Type, "=", ReportType);
            var tr = SupportFragmentManager.BeginTransaction();
            tr.Add(_mainContents.Id, _reportFrag);
            tr.Commit();
        }

        void OnReportSelected(string serializedReport)
        {
            // Set on the UI thread before the background task starts, and cleared on every exit
            // path below.
            Loading = true;

            Task.Run(() =>
            {
                //sends off the actual request once the report has been selected

                byte[] buffer = null;

                try
                {
                    Utils.WrapCall(() =>
                    {
                        buffer = MobileService.SVC.GetReportPdfBytes(serializedReport, _serializedBo);
                    });
                }
                catch (Exception ex)
                {
                    // This lambda runs on a pool thread, so Loading is reset through
                    // RunOnUiThread.
                    RunOnUiThread(() =>
                    {
                        Loading = false;
                    });

                    MessageBuilder.ShowException(this, ex, ResourceMessages.FailedToLoadReport);
                    // On a failed fetch nothing is printed.
                    return;
                }

                // Still on the background thread. Only the Loading reset is sent to the UI thread.
                OperationResult result = SendPrintRequest(buffer);

                RunOnUiThread(() =>
                {
                    Loading = false;
                });

                if (!result.Succeeded)
                    MessageBuilder.ShowOperationResultError(this, result, ResourceMessages.FailedToBeginPrinting);
            });
        }

        private OperationResult SendPrintRequest(byte[] buffer)
        {
            try
            {
                // The name is fixed, so each request overwrites the previous cache file.
                _file = new File(CacheDir, ResourceStrings.MiveNiaMobileReport);

                using (FileOutputStream s = new FileOutputStream(_file))
                {
                    s.Write(buffer);
                    s.Close();
                }

                // PdfRenderer needs a seekable descriptor, which is why the bytes are first
                // written to a file rather than read from memory.
                PdfRenderer renderer = new PdfRenderer(ParcelFileDescriptor.Open(_file, ParcelFileMode.ReadOnly));

                PrintManager printManager = (PrintManager)GetSystemService(PrintService);
                // The adapter receives both the renderer, used for page counts and re-rendering,
                // and the raw bytes, used for the direct-copy path.
                PdfAdapter adapter = new PdfAdapter(this, renderer, buffer, _reportName, OnPrintingComplete);
                // Null attributes let the system print dialog choose its defaults.
                printManager.Print(_reportName, adapter, null);

                return OperationResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Invoked from PdfAdapter.OnFinish when the print job is done.
        /// </summary>
        public void OnPrintingComplete()
        {
            Finish();
        }

        /// <summary>
        /// Any error while deleting the cache file is swallowed so base.Finish always runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                if (_file != null)
                {
                    _file.Delete();
                    _file.Dispose();
                }
            }
            catch (Exception)
            {

            }

            base.Finish();
        }

        /// <summary>
        /// Bridges the PDF to the print framework. OnLayout reports the page count, OnWrite
        /// produces the output, and OnFinish releases the renderer.
        /// </summary>
        private class PdfAdapter : PrintDocumentAdapter
        {
            private Activity _activity;
            private PdfRenderer _renderer;
            private byte[] _buffer;
            private string _reportName;
            private Action _onPrintingComplete;
            /// <summary>
            /// Saved in OnLayout and read in OnWrite. The framework lays out before it writes.
            /// </summary>
            private PrintAttributes _attributes;

            public PdfAdapter(Activity activity, PdfRenderer renderer, byte[] buffer, string reportName, Action onPrintingComplete)
            {
                _activity = activity;
                _renderer = renderer;
                _buffer = buffer;
                _reportName = reportName;
                _onPrintingComplete = onPrintingComplete;
            }

            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                //body of this method handles updating the content when the print attributes change
                
                _attributes = newAttributes;

                if (cancellationSignal.IsCanceled)
                {
                    callback.OnLayoutCancelled();
                    return;
                }

                // A PDF with zero pages fails layout with a message instead of starting an empty
                // job.
                if (_renderer.PageCount > 0)
                {
                    PrintDocumentInfo info = new PrintDocumentInfo.Builder(_reportName + ".pdf")
                        .SetContentType(PrintContentType.Document)
                        .SetPageCount(_renderer.PageCount)
                        .Build();

                    //last parameter says if contents have changed
                    callback.OnLayoutFinished(info, true);
                }
                else
                {
                    callback.OnLayoutFailed(ResourceMessages.ReportHasNoPages);
                }
            }
            
            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                if (cancellationSignal.IsCanceled)
                {
                    callback.OnWriteCancelled();
                    return;
                }

                // When color mode is color, and all pages are to be printed, the "mono-conversion" step can be skipped.
                if (_attributes.ColorMode == PrintColorMode.Color && pages.Length == 1 && pages[0].Start == 0 && pages[0].End == _renderer.PageCount - 1)
                {
                    try
                    {
                        // The original PDF bytes are copied unchanged to the framework's
                        // destination.
                        using (FileOutputStream s = new FileOutputStream(destination.FileDescriptor))
                        {
                            s.Write(_buffer);
                            s.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        callback.OnWriteFailed(ex.Message);
                        return;
                    }
                }
                else
                {
                    // The new document is sized from the chosen print attributes, and each page is
                    // redrawn from a bitmap.
                    PrintedPdfDocument doc = new PrintedPdfDocument(_activity, _attributes);
                    // Declared outside the try so the catch can close a page that is still open or
                    // finish a half-built one.
                    PdfDocument.Page page = null;
                    PdfRenderer.Page renderedPage = null;

                    try
                    {
                        // Walks every page and keeps only those in the requested ranges. The
                        // original index i becomes the output page number.
                        for (int i = 0; i < _renderer.PageCount; i++)
                        {
                            if (ContainsPage(pages, i))
                            {
                                renderedPage = _renderer.OpenPage(i);

                                Bitmap bitmap = Bitmap.CreateBitmap(Bitmap_Conversion_Factor * renderedPage.Width, Bitmap_Conversion_Factor * renderedPage.Height, Bitmap.Config.Argb8888);

                                // With a null clip and null transform the page is scaled to fill
                                // the whole bitmap.
                                renderedPage.Render(bitmap, null, null, PdfRenderMode.ForPrint);

                                // Closed right away, because PdfRenderer allows only one open page
                                // at a time and the next loop pass opens another.
                                renderedPage.Close();
                                renderedPage = null;

                                // The output page is the same size as the bitmap, so the bitmap is
                                // drawn at 1:1 from the origin.
                                PdfDocument.PageInfo info = new PdfDocument.PageInfo.Builder(bitmap.Width, bitmap.Height, i).Create();

                                page = doc.StartPage(info);
                                Paint paint = new Paint();

                                if (_attributes.ColorMode == PrintColorMode.Monochrome)
                                {
                                    ColorMatrix colorMatrix = new ColorMatrix();
                                    // Saturation 0 turns every color into gray for monochrome
                                    // output.
                                    colorMatrix.SetSaturation(0);
                                    paint.SetColorFilter(new ColorMatrixColorFilter(colorMatrix));
                                }

                                page.Canvas.DrawBitmap(bitmap, 0, 0, paint);

                                doc.FinishPage(page);
                                page = null;
                            }
                        }

                        using (FileOutputStream s = new FileOutputStream(destination.FileDescriptor))
                        {
                            // OutputStreamInvoker presents the Java FileOutputStream as the .NET
                            // Stream that WriteTo takes.
                            doc.WriteTo(new OutputStreamInvoker(s));
                            s.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (renderedPage != null)
                            renderedPage.Close();

                        if (page != null)
                            doc.FinishPage(page);

                        callback.OnWriteFailed(ex.Message);
                        return;
                    }
                    finally
                    {
                        // Closes the document on success and on failure alike.
                        doc.Close();
                    }
                }

                // Reports the requested ranges as written, for both the copy path and the redraw
                // path.
                callback.OnWriteFinished(pages);
            }

            /// <summary>
            /// Tests whether an index falls within any of the inclusive ranges. For ranges 0..1 and
            /// 4..4, index 4 is true and index 3 is false.
            /// </summary>
            private bool ContainsPage(PageRange[] ranges, int index)
            {
                foreach (PageRange range in ranges)
                {
                    if (range.Start <= index && range.End >= index)
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Releases the renderer, then calls OnPrintingComplete, which finishes the activity.
            /// </summary>
            public override void OnFinish()
            {
                base.OnFinish();

                _renderer.Close();
                _renderer.Dispose();
                TriggerOnPrintingComplete();
            }
            
            private void TriggerOnPrintingComplete()
            {
                if (_onPrintingComplete != null)
                    _onPrintingComplete();
            }
        }
    }
}
