/*
 * Builds a vertical list with one row per supported accessory, each showing a status text and, for
 * some rows, an action when tapped. Scanner and data-wedge statuses are read from the devices
 * registered with AccessoryController, while the printer row depends on whether a printer serial
 * is stored. Tapping the printer or scanner row raises a public event for the host to handle, and
 * tapping the data-wedge row shows setup instructions. While the fragment is started it listens
 * for connect and disconnect events to refresh the scanner row, and on resume or on regaining
 * focus it re-reads the stored settings. A background thread tests the stored printer connection
 * and clears the serial when that test fails.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Accessories;
using MiveNia.Accessories.Printing;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Diagnostics;

namespace MiveNia.Mobile.UI.And.Fragments.Accessories
{
    [Module(Title = "Accessories")]
    public class AccessoriesMenuFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// These rows are created in OnCreateView, so UpdateSettings, UpdateLabels, TestConnections
        /// and the event handlers need the view to exist before they run.
        /// </summary>
        private AttachedDeviceRow _zebraPrinterRow;
        private AttachedDeviceRow _socketMobileRow;
        private AttachedDeviceRow _idTechRow;
        private AttachedDeviceRow _dataWedgeRow;
            
        /// <summary>
        /// The host subscribes to these events; they are raised with null event args when the
        /// matching row is tapped.
        /// </summary>
        public EventHandler SocketMobileSelected;
        public EventHandler ZebraPrinterSelected;

        #region [ Properties ]

        protected string SocketMobileConnectionStatus
        {
            get
            {
                // Matches the exact runtime type, so a subclass would not be found; when
                // connected, the text includes the device name from Info.
                var storeNumberDevice = AccessoryController.Devices.FirstOrDefault(device => device.GetType() == typeof(SocketMobileCHS)) as SocketMobileCHS;

                if (!storeNumberDevice.IsConnected)
                    return ResourceControls.NotConnected;
                else
                    return string.Format(ResourceMessages.ConnectedTo, storeNumberDevice.Info.DeviceName);
            }
        }

        protected string DataWedgeConnectionStatus
        {
            get
            {
                // OfType also accepts subclasses, unlike the exact-type match above.
                var storeNumberDevice = AccessoryController.Devices.OfType<DataWedge>().FirstOrDefault();

                // Three states: no device registered gives not connected, a registered device with
                // no scan yet gives unknown, and otherwise connected.
                if (storeNumberDevice == null)
                    return ResourceControls.NotConnected;
                if (!storeNumberDevice.HasReceivedScan)
                    return ResourceControls.Unknown;

                return ResourceControls.Connected;
            }
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// One row a device: the printer and the SocketMobile scanner open their settings, DataWedge
        /// shows how to set it up; the printer's stored connection is tested at once.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var layout = new LinearLayout(Activity) { Orientation = Orientation.Vertical };

            // The printer status starts empty and is filled later by TestConnections and OnResume.
            _zebraPrinterRow = CreateTableRow(ResourceControls.ZebraPrinter, string.Empty, ZebraPrinterSettings);
            _socketMobileRow = CreateTableRow(ResourceControls.SocketmobileScanner, SocketMobileConnectionStatus, TriggerSocketMobileSelected);
            // No action is passed, so the default null goes to CreateView, and nothing in this
            // class refreshes this status after creation.
            _idTechRow = CreateTableRow(ResourceControls.IDTechShuttle, AccessoryController.DeviceConnected<IDTECHShuttle>() ? ResourceControls.Connected : ResourceControls.NotConnected);
            _dataWedgeRow = CreateTableRow(ResourceStrings.DataWedge, DataWedgeConnectionStatus, ShowDataWedgeInstructions);

            layout.AddView(_zebraPrinterRow);
            layout.AddView(_socketMobileRow);
            layout.AddView(_idTechRow);
            layout.AddView(_dataWedgeRow);

            // Runs after the rows exist, because the thread writes to the printer row.
            TestConnections();

            return layout;
        }

        public override void OnResume()
        {
            // A whitespace-only or empty serial reads as not configured, and this text replaces
            // whatever connected or not-connected text the test thread set.
            UpdateSettings();
            base.OnResume();
        }

        public void UpdateSettings()
        {
            var storeNumberPrinterStatus = String.IsNullOrWhiteSpace(MiveNia.Accessories.Printing.ZebraPrinterSettings.PrinterSerial) ? ResourceMessages.NotConfigured : ResourceMessages.Configured;

            _zebraPrinterRow.SetConnectionStatus(storeNumberPrinterStatus);
            _socketMobileRow.SetConnectionStatus(SocketMobileConnectionStatus);
        }

        public override void OnStart()
        {
            // Subscribing here and unsubscribing in OnStop keeps handlers from piling up across
            // restarts and limits updates to when the fragment is started.
            AccessoryController.AccessoryConnected += HandleOnAccessoryConnected;
            AccessoryController.AccessoryDisconnected += HandleOnAccessoryDisconnected;

            base.OnStart();
        }

        public override void OnStop()
        {
            AccessoryController.AccessoryConnected -= HandleOnAccessoryConnected;
            AccessoryController.AccessoryDisconnected -= HandleOnAccessoryDisconnected;

            base.OnStop();
        }

        private void TriggerSocketMobileSelected()
        {
            SocketMobileSelected?.Invoke(this, null);
        }

        void HandleOnAccessoryDisconnected(Accessory device)
        {
            // Sets the generic connected or not-connected text, not the device name that
            // SocketMobileConnectionStatus shows.
            if (device.GetType() == typeof(SocketMobileCHS))
                _socketMobileRow.SetConnectionStatus(ResourceControls.NotConnected);
        }

        void HandleOnAccessoryConnected(Accessory device)
        {
            if (device.GetType() == typeof(SocketMobileCHS))
                _socketMobileRow.SetConnectionStatus(ResourceControls.Connected);
        }

        private void ZebraPrinterSettings()
        {
            if (ZebraPrinterSelected != null)
                ZebraPrinterSelected(this, null);
        }

        public void TestConnections()
        {
            // The connection test runs off the UI thread; only the loading flag is posted back to
            // the UI thread.
            new Thread(() =>
            {
                Activity.RunOnUiThread(() =>
                {
                    _zebraPrinterRow.Loading = true;
                });

                // A failed test clears the stored serial, so afterwards the printer reads as not
                // connected here and as not configured in UpdateSettings.
                if (MiveNia.Accessories.Printing.ZebraPrinterSettings.PrinterSerial != string.Empty)
                {
                    if (!ZebraPrinterOperations.TestExistingZebraConnection())
                        MiveNia.Accessories.Printing.ZebraPrinterSettings.PrinterSerial = string.Empty;
                }

                // Any exception from updating the row is swallowed, so the thread ends without
                // reporting it.
                try
                {
                    _zebraPrinterRow.SetConnectionStatus(String.IsNullOrWhiteSpace(MiveNia.Accessories.Printing.ZebraPrinterSettings.PrinterSerial) ? ResourceControls.NotConnected : ResourceControls.Connected);
                }
                catch (Exception)
                {

                }
            }).Start();
        }

        private AttachedDeviceRow CreateTableRow(string title, string connected, Action action = null)
        {
            var tableRow = new AttachedDeviceRow(Activity);
            tableRow.CreateView(title, connected, action);

            return tableRow;
        }

        /// <summary>
        /// Called when this screen regains focus; it restores the activity title and refreshes both
        /// rows.
        /// </summary>
        public void OnFocusReturned()
        {
            Activity.Title = ResourceControls.AccessorySettingsTitle;

            UpdateSettings();
        }

        /// <summary>
        /// Refreshes only the printer row, using the same configured rule as UpdateSettings.
        /// </summary>
        internal void UpdateLabels()
        {
            _zebraPrinterRow.SetConnectionStatus((String.IsNullOrWhiteSpace(MiveNia.Accessories.Printing.ZebraPrinterSettings.PrinterSerial) ? ResourceMessages.NotConfigured : ResourceMessages.Configured));
        }

        private void ShowDataWedgeInstructions()
        {
            MessageBuilder.ShowMessage(Activity, ResourceMessages.DataWedgeInstructions, ResourceMessages.DataWedgeConnectionInstructionsGPMobile);
        }

        #endregion
    }
}
