/*
 * Lets the user pick a network printer for a sales document. A PrinterDiscovery instance fills two
 * parallel lists as printers are found, and each addition refreshes the selection fragment.
 * Choosing a printer hides the selection fragment and shows the printing fragment, initialized
 * with that printer's address. Back returns to the list. The document is read from local settings
 * under the "document" key and must match the "salesDocNum" intent extra. The stored document is
 * cleared when the activity finishes.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using IppImplementation;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Fragments.Printing;
using System;
using System.Collections.Generic;
using System.IO;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    [Activity(
        Label = "Print Sales Document",
        ConfigurationChanges = ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize)]
    public class WifiPrintingActivity : SPFragmentActivity
    {
        
        /// <summary>
        /// Parallel lists where index i of each describes the same printer. Names are passed as
        /// values and "address:port" strings as descriptions.
        /// </summary>
        List<string> _names;
        List<string> _values;
        WifiPrintingSelectionListFrag _selectionFrag;
        WifiPrintingFrag _printingFrag;
        PrinterDiscovery _pd;
        SalesDocument _doc;
        /// <summary>
        /// Tracks which of the two fragments is visible so OnBackPressed can decide what to do.
        /// </summary>
        AndroidX.Fragment.App.Fragment _currentPage;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _names = new List<string>();
            _values = new List<string>();

            // Discovery starts before the document check and is stopped in OnDestroy.
            _pd = new PrinterDiscovery(this);
            _pd.ServiceAddedHandler += ServiceAdded;
            _pd.Start();

            string salesDocNum = null;

            if (Intent.HasExtra("salesDocNum"))
            {
                _doc = new SalesDocument();
                string serializedDoc = LocalSettingsController.GetString("document", string.Empty);

                if (!string.IsNullOrWhiteSpace(serializedDoc))
                    _doc.Deserialize(serializedDoc);

                salesDocNum = Intent.GetStringExtra("salesDocNum");
            }

            // Fails when no extra was given, the extra is blank, or the stored document's number
            // differs. The dialog's callback finishes the activity only after dismissal, so the
            // setup below still runs meanwhile.
            if (_doc == null || string.IsNullOrWhiteSpace(salesDocNum) || !_doc.Vals.Sales_Doc_Num.Equals(salesDocNum))
            {
                MessageBuilder.ShowMessage(this, ResourceControls.Error, ResourceMessages.CannotLoadSalesDocument, MessageBuilder.MessageType.Message, null, () =>
                {
                    Finish();
                });
            }

            Title = ResourceControls.Print;

            _printingFrag = new WifiPrintingFrag();
            // May be null if the document could not be loaded.
            _printingFrag.Doc = _doc;

            _selectionFrag = new WifiPrintingSelectionListFrag();
            _selectionFrag.ValueSelected += OnItemSelected;
            // The first Reset uses empty lists, so the fragment shows its waiting text until a
            // printer appears.
            _selectionFrag.Reset(_names, _values);

            // Both fragments live in the same container and are switched by show and hide, not
            // replace, so the printing fragment keeps its state.
            FragmentTransaction tr = SupportFragmentManager.BeginTransaction();
            tr.Add(_mainContents.Id, _selectionFrag);
            tr.Add(_mainContents.Id, _printingFrag);
            tr.Show(_selectionFrag);
            tr.Hide(_printingFrag);
            tr.Commit();

            _currentPage = _selectionFrag;
        }

        public override void Finish()
        {
            base.Finish();
            LocalSettingsController.Remove("document");
        }

        protected override void OnDestroy()
        {
            if (_pd != null)
            {
                // The handler is removed before stopping, so ServiceAdded no longer runs for this
                // destroyed activity.
                _pd.ServiceAddedHandler -= ServiceAdded;
                _pd.Stop();
            }

            base.OnDestroy();
        }

        void OnItemSelected(object sender, SelectionFragValueSelectedEventArgs selectionFragValueSelectedEventArgs)
        {
            // Passes the selected description ("address:port") with every slash removed.
            _printingFrag.Init(selectionFragValueSelectedEventArgs.Description.Replace("/", ""));
            FragmentTransaction tr = SupportFragmentManager.BeginTransaction();
            tr.Show(_printingFrag);
            tr.Hide(_selectionFrag);
            tr.Commit();

            _currentPage = _printingFrag;
        }

        /// <summary>
        /// Copies the stream in 16 KB chunks until Read returns 0. A 40 KB stream takes reads of
        /// 16, 16 and 8 KB.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Appends on the calling thread, then refreshes the list on the UI thread, unless the
        /// activity is already destroyed.
        /// </summary>
        void ServiceAdded(object sender, Printer printer)
        {
            _names.Add(printer.Name);
            _values.Add(printer.Address + ":" + printer.Port);

            if (!Destroyed)
                RunOnUiThread(() => _selectionFrag.Reset(_names, _values));
        }

        public override void OnBackPressed()
        {
            // On the printer list, back leaves the activity. On the printing page it returns to
            // the list.
            if (_currentPage == _selectionFrag)
                base.OnBackPressed();
            else
            {
                FragmentTransaction tr = SupportFragmentManager.BeginTransaction();
                tr.Show(_selectionFrag);
                tr.Hide(_printingFrag);
                tr.Commit();

                _currentPage = _selectionFrag;
            }
        }

        /// <summary>
        /// Counts bytes by reading to the end. A seekable stream is read from position 0 and then
        /// restored, so a 5000-byte stream at position 100 returns 5000 and is left at 100. A
        /// non-seekable stream counts only its remaining bytes and is left consumed.
        /// </summary>
        public static int GetStreamLength(Stream stream)
        {
            long originalPosition = 0;
            int totalRead = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int bytesRead;
                while ((bytesRead = stream.Read(readBuffer, 0, readBuffer.Length)) > 0)
                {
                    totalRead += bytesRead;
                }
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }

            return totalRead;
        }
    }
}
