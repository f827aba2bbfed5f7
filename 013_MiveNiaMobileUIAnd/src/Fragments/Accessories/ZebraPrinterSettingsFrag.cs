/*
 * Shows and repairs the settings of a Bluetooth Zebra label printer on an Android screen.
 * OnCreateView builds a scrolling list of rows, then a background thread tests the stored printer.
 * Choosing a paired device clears the stored values, connects, reads the printer's settings over
 * SGD and writes them into the shared ZebraPrinterSettings store. The private properties derive
 * each row's text from that store, and UpdateLabels copies it into the rows on the UI thread after
 * each background step. Tapping a flagged row starts a fix that writes a required setting or
 * uploads fonts, then reconnects and re-reads everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Accessories;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Zebra.Android.Printer;
using Zebra.Android.Sgd;
using MiveNia.Accessories.Printing;
using AndroidX.Fragment.App;
using Android.Bluetooth;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Fragments.Accessories
{
    /// <summary>
    /// Fragment with no layout resource: all views are built in code, and printer state lives in
    /// ZebraPrinterSettings, so the fragment keeps only row references and two fields of its own.
    /// </summary>
    [Module(Title = "ZebraPrinterSettings")]
    class ZebraPrinterSettingsFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// SGD keys read by GetPrinterSettings; the language and media type keys also pick the
        /// matching entry in RequiredPrinterSettings when a fix is applied.
        /// </summary>
        private const string PRINT_WIDTH_COMMAND = "media.width_sense.in_dots";
        /// <summary>
        /// The printer name is taken from this key's reply, and PrinterName shows it when it is not
        /// empty, otherwise falling back to the stored serial.
        /// </summary>
        private const string PRINTER_NAME_COMMAND = "usb.device.serial_string";
        private const string PRINTER_LANG_COMMAND = "device.languages";
        private const string PRINTER_MEDIA_TYPE = "media.type";

        /// <summary>
        /// Rows are kept as fields so UpdateLabels and the selection and fix routines can refresh
        /// their values, loading state and correction hints after creation.
        /// </summary>
        private SettingsRowView _printerStatus;
        private SettingsRowView _printerName;
        private SettingsRowView _printerSerial;
        private SettingsRowView _printerMacAddress;
        private SettingsRowView _printerLanguage;
        private SettingsRowView _printerWidth;
        private SettingsRowView _printerMediaType;
        private SettingsRowView _printerFontsInstalled;
        /// <summary>
        /// Set true when TestPrinter or ConnectAndGetPrinterSettings succeeds, false on a reset or
        /// a failed connection; written from background threads and read by PrinterStatus.
        /// </summary>
        private bool _connectedSuccessfully;
        private string _settingToChange;

        /// <summary>
        /// Builds a ScrollView holding one vertical LinearLayout with the logo sync section and the
        /// device information section. Rows show the stored values straight away, and the test
        /// thread started at the end refreshes them when it finishes.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ((Activity)Activity).Title = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.ZebraPrinter;
            // 10 dp converted to pixels for the screen density; the value is in pixels, which is
            // what SetPadding takes.
            var paddingInDp = AndroidUtils.dp_to_px(Activity, 10);
            // Header text size, applied in scaled pixels (sp) so it follows the user's font size
            // setting.
            int textSize = 12;

            var scrollview = new ScrollView(Activity);
            var container2 = new LinearLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent), Orientation = Orientation.Vertical };

            //Sync logo section
            var syncLogoContainer = new LinearLayout(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                Orientation = Orientation.Vertical
            };

            //Add sync header
            var syncLogoTitle = new TextView(Activity);
            syncLogoTitle.Text = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Sync;
            syncLogoTitle.SetTextColor(Android.Graphics.Color.Black);
            syncLogoTitle.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
            syncLogoTitle.SetPadding(paddingInDp, 0, 0, 0);
            syncLogoContainer.AddView(syncLogoTitle);
            
            //Add sync divider
            syncLogoContainer.AddView(GetDivider());
            
            //Setup sync logo button
            var syncLogoButton = new SPButton(Activity);
            syncLogoButton.Text = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.SyncLogo;
            syncLogoButton.SetPadding(paddingInDp, paddingInDp, paddingInDp, paddingInDp);
            syncLogoButton.Click += SyncLogo;
            syncLogoButton.Id = AndroidUtils.GetViewId();
            syncLogoContainer.AddView(syncLogoButton);

            // The logo comes from the server, so the sync section is added only when the app is
            // not offline; otherwise its views are built but never shown.
            if (!MiveNia.Core.Framework.App.IsOffline)
                container2.AddView(syncLogoContainer);

            //Device information section
            var devInfoContainer = new LinearLayout(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                Orientation = Orientation.Vertical
            };

            //Add dev info header
            var devInfoTitle = new TextView(Activity);
            devInfoTitle.Text = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.DeviceInformation;
            devInfoTitle.SetTextColor(Android.Graphics.Color.Black);
            devInfoTitle.SetTextSize(Android.Util.ComplexUnitType.Sp, textSize);
            devInfoTitle.SetPadding(paddingInDp, 0, 0, 0);
            devInfoContainer.AddView(devInfoTitle);

            //Add dev info divider
            devInfoContainer.AddView(GetDivider());

            //Setup select device button
            var selectDeviceButton = new SPButton(Activity);
            selectDeviceButton.Text = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages.SelectDevice;
            selectDeviceButton.SetPadding(paddingInDp, paddingInDp, paddingInDp, paddingInDp);
            selectDeviceButton.Click += SelectDeviceClick;
            devInfoContainer.AddView(selectDeviceButton);

            //Show Printer Status
            _printerStatus = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Status, PrinterStatus, null);
            _printerStatus.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerStatus);

            //Show Printer Name
            _printerName = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.SelectedPrinter, PrinterName, null);
            _printerName.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerName);

            //Show Printer Serial
            _printerSerial = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.PrinterSerial, PrinterSerial, null);
            _printerSerial.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerSerial);

            //Show Printer Mac address
            _printerMacAddress = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.MacAddress, MacAddress, null);
            _printerMacAddress.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerMacAddress);

            //Add printer language row
            _printerLanguage = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Language, PrinterLanguage, () => new System.Threading.Thread(new System.Threading.ThreadStart(FixPrinterLanguage)).Start());
            _printerLanguage.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerLanguage);

            //Add printer width row
            _printerWidth = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.PrintWidth, PrinterWidth, null, "", SaveCustomPrinterWidth);
            _printerWidth.SetPadding(paddingInDp, 0, paddingInDp, 0);
            _printerWidth.IsEditable = true;
            devInfoContainer.AddView(_printerWidth);

            //Add Media Type section
            _printerMediaType = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.MediaType, MediaType, () => new System.Threading.Thread(new System.Threading.ThreadStart(FixMediaType)).Start());
            _printerMediaType.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerMediaType);

            //Add ttf installed section
            _printerFontsInstalled = new SettingsRowView(Activity, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Fonts, FontsInstalled, () => FixFonts());
            _printerFontsInstalled.SetPadding(paddingInDp, 0, paddingInDp, 0);
            devInfoContainer.AddView(_printerFontsInstalled);
            // The fonts row is flagged for correction from the start, while the media type and
            // language rows are flagged only by UpdateLabels when their values are wrong.
            _printerFontsInstalled.NeedsCorrection = true;

            container2.AddView(devInfoContainer);
            scrollview.AddView(container2);

            //we test the printer immediately after loading, the last connected printer
            new System.Threading.Thread(new System.Threading.ThreadStart(TestPrinter)).Start();

            return scrollview;
        }

        /// <summary>
        /// Full-width, 2-pixel dark gray line placed under each section header.
        /// </summary>
        private View GetDivider()
        {
            var divider = new View(Activity);
            var p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2);
            divider.LayoutParameters = p;
            divider.SetBackgroundColor(Android.Graphics.Color.DarkGray);

            return divider;
        }

        #region Thread calls

        /// <summary>
        /// Runs on a background thread at view creation. A failed test leaves
        /// _connectedSuccessfully as it was rather than setting it false, and the labels are
        /// refreshed either way. Activity is null once the fragment is detached, and then the
        /// refresh is skipped.
        /// </summary>
        void TestPrinter()
        {
            _printerStatus.Value = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.TestingConnection;
            if (ZebraPrinterOperations.TestExistingZebraConnection())
                _connectedSuccessfully = true;

            Activity?.RunOnUiThread(UpdateLabels);
        }

        /// <summary>
        /// Downloads the company logo on a new thread and stores it for printing; each outcome is
        /// reported in a message box on the UI thread.
        /// </summary>
        void SyncLogo(object sender, EventArgs e)
        {
            new System.Threading.Thread(new System.Threading.ThreadStart(() => 
            {
                byte[] bitmapBytes = null;
                // A failed service call shows the error text and returns before anything is
                // written, so no logo file is saved in that case.
                try
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() => { 
                        bitmapBytes = ((MiveNia.Mobile.PresenterLogic.AlleViaService.AlleViaService)MiveNia.Mobile.PresenterLogic.MobileService.SVC).GetCompanyLogoForPrinting();
                    });
                }
                catch (Exception err)
                {
                    // Activity may be null by the time the call fails, and then no message is
                    // shown.
                    Activity?.RunOnUiThread(()=>
                        {
                            MessageBuilder.ShowMessage(ResourceControls.Error, string.Format(ResourceMessages.ConnectionFailedWithError, err.Message), Activity);
                        });
                    return;
                }

                // A null result is reported as a logo that is not set up; only a non-null byte
                // array is written to the logo file.
                if (bitmapBytes != null)
                {
                    FileSystemController.WriteFile(ZebraPrinterSettings.LOGO_FILE_NAME, bitmapBytes);
                    Activity?.RunOnUiThread(()=>
                        {
                            MessageBuilder.ShowMessage(ResourceControls.SuccessfullySyncedLogo, ResourceMessages.LogosWillPrintOnZebra, Activity);
                        });
                }
                else
                {
                    Activity?.RunOnUiThread(()=>
                        {
                            MessageBuilder.ShowMessage(ResourceControls.ErrorSyncingLogo, ResourceMessages.LogoNotSetUp, Activity);
                        });
                }
            })).Start();
        }

        /// <summary>
        /// Receives the text entered on the width row. "576" stores 576 dots, but text such as "576
        /// dots" or a number beyond int range throws, and the catch keeps the previous width
        /// without any message.
        /// </summary>
        private void SaveCustomPrinterWidth(string value)
        {
            try
            {
                ZebraPrinterSettings.PrinterWidthInDots = Int32.Parse(value);
            }
            catch (Exception) { }
        }

        void SelectDeviceClick(object sender, EventArgs e)
        {
            ShowDeviceSelection();
        }

        /// <summary>
        /// Opens a popup to choose a printer from the list of available printers.
        /// </summary>
        private void ShowDeviceSelection()
        {
            // The dialog needs a live Activity; a detached fragment returns without showing
            // anything.
            if (Activity is null)
            {
                return;
            }

            // From Android 12 (API 31), Bluetooth access needs runtime permissions. When any is
            // missing, a toast explains and the permissions are requested, but no dialog is shown,
            // so the user has to tap Select Device again after granting.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S && !PermissionUtils.AreAllPermissionsGranted(Activity, PermissionUtils.BluetoothPermissions))
            {
                AndroidUtils.ShowToast(Activity, ResourceMessages.NearbyDevicesPermissionIsNotGranted);
                PermissionUtils.RequestPermissionsIfNecessary(Activity, ResourceMessages.GPMobileBluetoothPermissionRationale, PermissionUtils.BluetoothPermissions, PermissionCallbacks.None);
                return;
            }

            var dialogTitle = ResourceMessages.SelectDevice;
            List<string> promptOptions;
            // Null when there is no Bluetooth manager or adapter, or when reading the paired
            // devices throws a SecurityException.
            var devices = GetBluetoothDevices();

            // With no devices the title says none were found and only Reset and Cancel are
            // offered, so the stored printer can still be cleared.
            if (devices is null || devices.Count == 0)
            {
                //String is being used so the user knows there are no available devices.
                dialogTitle = ResourceMessages.NoDevicesFound;
                promptOptions = new List<string>();
            }
            else
            {
                promptOptions = devices;
            }

            // Reset and Cancel are appended after the device names, and DeviceSelected relies on
            // this order to tell the choices apart.
            promptOptions.Add(ResourceControls.Reset);
            promptOptions.Add(ResourceControls.Cancel);

            MessageBuilder.ShowSelectionMessage(Activity, dialogTitle, promptOptions.ToArray(), (index) => DeviceSelected(index, promptOptions));
        }

        /// <summary>
        /// Maps a dialog index back to a choice. With three devices the list holds five entries:
        /// indexes 0 to 2 select a device, 3 (Count - 2) resets, and 4 is Cancel, which does
        /// nothing, as does a negative index. Any exception while handling the choice is shown to
        /// the user instead of being thrown.
        /// </summary>
        private void DeviceSelected(int index, List<string> deviceList)
        {
            try
            {
                //Reset was clicked
                if (index == deviceList.Count - 2)
                {
                    ResetPrinter();
                }
                //The last option is cancel so we do nothing.
                else if (index < deviceList.Count - 2 && index >= 0)
                {
                    OnPrinterSelected(deviceList[index]);
                }
            }
            catch (Exception exception)
            {
                MessageBuilder.ShowException(Activity, exception);
            }
        }

        /// <summary>
        /// Drops the connection flag before clearing the store, so PrinterStatus cannot report
        /// Configured after the refresh.
        /// </summary>
        private void ResetPrinter()
        {
            _connectedSuccessfully = false;
            ZebraPrinterSettings.ResetAllSettings();
            UpdateLabels();
        }

        /// <summary>
        /// Returns the names of the phone's paired devices, not their addresses; the chosen name is
        /// later stored as the printer serial.
        /// </summary>
        private List<string> GetBluetoothDevices()
        {
            var bluetoothManager = Activity?.GetSystemService(Android.Content.Context.BluetoothService) as BluetoothManager;

            try
            {
                // Each step is null-conditional, so a missing manager, adapter or device set
                // yields null instead of throwing.
                return bluetoothManager?.Adapter?.BondedDevices?.Select(device => device.Name)?.ToList();
            }
            catch (Java.Lang.SecurityException)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the status of the printer.
        /// </summary>
        private string PrinterStatus
        {
            // Three states: Configured after a successful connection; a possible-issues warning
            // when a serial is stored but the last connection did not succeed; Not configured when
            // no serial is stored.
            get
            {
                if (_connectedSuccessfully)
                    return ResourceMessages.Configured;
                else if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterSerial))
                    return ResourceControls.PossibleIssuesDetected;
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        /// <summary>
        /// Gets the name of the printer.
        /// </summary>
        private string PrinterName
        {
            get
            {
                // Prefers the name read from the printer and falls back to the stored serial; Not
                // configured appears only when no serial is stored at all.
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterSerial))
                {
                    if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterName))
                        return ZebraPrinterSettings.PrinterName;
                    else
                        return ZebraPrinterSettings.PrinterSerial;
                }
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        /// <summary>
        /// Gets the serial number of the printer.
        /// </summary>
        private string PrinterSerial
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterSerial))
                    return ZebraPrinterSettings.PrinterSerial;
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        /// <summary>
        /// Gets the Mac Address of the printer.
        /// </summary>
        private string MacAddress
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterMacAddress))
                    return ZebraPrinterSettings.PrinterMacAddress;
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        /// <summary>
        /// Gets the language of the printer.
        /// </summary>
        private string PrinterLanguage
        {
            get
            {
                // Upper-cased for display, so "zpl" shows as "ZPL"; UpdateLabels checks the stored
                // value, lower-cased, not this text.
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterLanguage))
                    return ZebraPrinterSettings.PrinterLanguage.ToUpper();
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        /// <summary>
        /// Gets the width measurement of the printer in dots.
        /// </summary>
        private string PrinterWidth
        {
            get
            {
                // Zero or less means unknown. For 576 the row reads "576", the Dots text and the
                // tap-to-change hint, separated by spaces.
                if (ZebraPrinterSettings.PrinterWidthInDots > 0)
                    return string.Format("{0} {1} {2}", ZebraPrinterSettings.PrinterWidthInDots, ResourceMessages.Dots, ResourceMessages.TapToChange);
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        private string MediaType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.MediaType))
                    return ZebraPrinterSettings.MediaType;
                else
                    return ResourceMessages.NotConfigured;
            }
        }

        private string FontsInstalled
        {
            get
            {
                // Falls back to the NotInstalled text rather than Not configured, so a value that
                // was never read looks the same as missing fonts.
                if (!string.IsNullOrWhiteSpace(ZebraPrinterSettings.FontsInstalled))
                    return ZebraPrinterSettings.FontsInstalled;
                else
                    return ResourceStrings.NotInstalled;
            }
        }

        /// <summary>
        /// Stores the chosen device name as the serial and clears the values read from the previous
        /// printer, so a failed connection leaves them empty rather than stale. Rows stay in
        /// loading state until UpdateLabels ends it, and the connection runs on a new thread.
        /// </summary>
        void OnPrinterSelected(string printerSerial)
        {
            ZebraPrinterSettings.PrinterSerial = printerSerial;
            _printerName.IsLoading = true;
            ZebraPrinterSettings.PrinterName = string.Empty;
            _printerLanguage.IsLoading = true;
            ZebraPrinterSettings.PrinterLanguage = string.Empty;
            _printerMediaType.IsLoading = true;
            ZebraPrinterSettings.MediaType = string.Empty;
            _printerSerial.IsLoading = true;
            _printerMacAddress.IsLoading = true;
            _printerWidth.IsLoading = true;
            ZebraPrinterSettings.PrinterWidthInDots = 0;
            // The status row gets a progress text directly instead of the loading state used by
            // the other rows.
            _printerStatus.Value = MiveNia.Mobile.Localization.Device.PCL.ResourceControls.AttemptingConnection;
            ZebraPrinterSettings.FontsInstalled = string.Empty;
            _printerFontsInstalled.IsLoading = true;
            
            new System.Threading.Thread(new System.Threading.ThreadStart(PrinterSerialSelected)).Start();
        }

        /// <summary>
        /// Background worker shared by printer selection and the fix routines. Any connection or
        /// read failure is logged and swallowed, so the rows are always refreshed afterwards with
        /// whatever the store holds.
        /// </summary>
        void PrinterSerialSelected()
        {
            AccessoryController.LogEvent(string.Format("User selected {0}", ZebraPrinterSettings.PrinterSerial));

            try
            {
                ConnectAndGetPrinterSettings();
            }
            catch (Exception ex)
            {
                AccessoryController.LogEvent(string.Format("ConnectAndVerifyPrinterSettingsTask failed with error: {0}", ex));
            }

            Activity?.RunOnUiThread(UpdateLabels);
        }

        /// <summary>
        /// Updates the Printer name and language labels in the UI
        /// </summary>
        void UpdateLabels()
        {
            _printerStatus.Value = PrinterStatus;
            _printerName.Value = PrinterName;
            _printerSerial.Value = PrinterSerial;
            _printerMacAddress.Value = MacAddress;
            _printerLanguage.Value = PrinterLanguage;
            _printerWidth.Value = PrinterWidth;
            _printerMediaType.Value = MediaType;
            _printerFontsInstalled.Value = FontsInstalled;
            // Clearing every loading state here ends the loading begun in OnPrinterSelected and in
            // the font callbacks.
            _printerName.IsLoading = false;
            _printerLanguage.IsLoading = false;
            _printerMediaType.IsLoading = false;
            _printerSerial.IsLoading = false;
            _printerMacAddress.IsLoading = false;
            _printerWidth.IsLoading = false;
            _printerFontsInstalled.IsLoading = false;

            // Any media type other than "journal", in any letter case, is flagged, while an empty
            // value is left alone because nothing was read. For example, "mark" gets the
            // tap-to-fix hint and "Journal" does not.
            if (!ZebraPrinterSettings.MediaType.Equals("journal", StringComparison.OrdinalIgnoreCase) && !String.IsNullOrWhiteSpace(ZebraPrinterSettings.MediaType))
            {
                _printerMediaType.PopupInfo = ResourceMessages.IncorrectMediaType;
                _printerMediaType.Value += ResourceMessages.TapToFix;
                _printerMediaType.NeedsCorrection = true;
            }
            else
            {
                _printerMediaType.PopupInfo = string.Empty;
            }

            // The language passes when it contains "zpl" anywhere, so "zpl" and "hybrid_xml_zpl"
            // pass while "line_print" is flagged; an empty value is not flagged.
            if ((!ZebraPrinterSettings.PrinterLanguage.ToLower().Contains("zpl")) && !string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterLanguage))
            {
                _printerLanguage.PopupInfo = ResourceMessages.IncorrectPrinterLanguage;
                _printerLanguage.Value += ResourceMessages.TapToFix;
                _printerLanguage.NeedsCorrection = true;
            }
            else
            {
                _printerLanguage.PopupInfo = string.Empty;
            }
            
            // Compared with the NotInstalled text itself, so the hint appears only when
            // GetPrinterSettings stored that text, not when the value is merely empty.
            if (ZebraPrinterSettings.FontsInstalled == ResourceStrings.NotInstalled)
            {
                _printerFontsInstalled.PopupInfo = ResourceMessages.IncorrectFontsInstalled;
                _printerFontsInstalled.Value += ResourceMessages.TapToFix;
            }
        }

        /// <summary>
        /// Sets the state of the connection process
        /// </summary>
        void SetConnectionProgress(bool isWorking, string status = "")
        {
            // Only a call with isWorking false does anything, and it refreshes the rows; calls
            // with true leave the UI unchanged.
            if (!isWorking)
                UpdateLabels();
        }

        /// <summary>
        /// Runs on a background thread from the media type row. It connects by the stored MAC
        /// address, writes the required media type value from RequiredPrinterSettings and closes
        /// the connection, then runs PrinterSerialSelected to reconnect and re-read every setting.
        /// </summary>
        void FixMediaType()
        {
            SetConnectionProgress(true, ResourceMessages.Connecting);

            //Init
            var connect = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);
            _settingToChange = PRINTER_MEDIA_TYPE;
            // Held true while the setting is written, and reset to false at the end whether or not
            // a matching required setting was found.
            ZebraPrinterSettings.SettingsVerificationCompleted = true;

            //Change media type setting
            SetConnectionProgress(true, string.Format(ResourceMessages.ModifyingPrinterSetting, _settingToChange));
            var settingKv = ZebraPrinterOperations.RequiredPrinterSettings.FirstOrDefault(s => s.Key.Equals(_settingToChange));
            // The write happens only when RequiredPrinterSettings yields an entry with a key;
            // otherwise the method just resets its state.
            if (!string.IsNullOrWhiteSpace(settingKv.Key))
            {
                var dict = new Dictionary<string, string>();
                dict.Add(settingKv.Key, settingKv.Value);
                
                // Only this one key and value are sent, not the whole set of required settings.
                ZebraPrinterOperations.SetPrinterSettings(connect.PrinterConnection, dict);

                ZebraPrinterOperations.CloseConnection(connect.PrinterConnection);
                ZebraPrinterSettings.SettingsVerificationCompleted = true;
                // Both posts refresh the rows with the values stored before the re-read;
                // PrinterSerialSelected then runs on this thread and posts another refresh once it
                // has read the printer again.
                Activity?.RunOnUiThread(() => SetConnectionProgress(false, string.Format(ResourceMessages.FinishedModifyingPrinterSetting, settingKv.Key)));
                Activity?.RunOnUiThread(UpdateLabels);
                PrinterSerialSelected();
            }

            _settingToChange = string.Empty;
            ZebraPrinterSettings.SettingsVerificationCompleted = false;
        }

        void FixPrinterLanguage()
        {
            SetConnectionProgress(true, ResourceMessages.Connecting);

            //Init
            var connect = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);
            _settingToChange = PRINTER_LANG_COMMAND;
            ZebraPrinterSettings.SettingsVerificationCompleted = true;

            //Change language setting
            SetConnectionProgress(true, string.Format(ResourceMessages.ModifyingPrinterSetting, _settingToChange));
            var settingKv = ZebraPrinterOperations.RequiredPrinterSettings.FirstOrDefault(s => s.Key.Equals(_settingToChange));
            if (!string.IsNullOrWhiteSpace(settingKv.Key))
            {
                var dict = new Dictionary<string, string>();
                dict.Add(settingKv.Key, settingKv.Value);
                
                ZebraPrinterOperations.SetPrinterSettings(connect.PrinterConnection, dict);

                // Reading right after the write stores the printer's new language before the
                // refresh below is posted.
                GetPrinterSettings(connect);
                ZebraPrinterOperations.CloseConnection(connect.PrinterConnection);
                ZebraPrinterSettings.SettingsVerificationCompleted = true;
                Activity?.RunOnUiThread(() => SetConnectionProgress(false, string.Format(ResourceMessages.FinishedModifyingPrinterSetting, settingKv.Key)));
                Activity?.RunOnUiThread(UpdateLabels);
                PrinterSerialSelected();
            }

            _settingToChange = string.Empty;
            ZebraPrinterSettings.SettingsVerificationCompleted = false;
        }

        void FixFonts()
        {
            // Offers three choices: install fonts, cancel or reinstall fonts. The install and
            // reinstall callbacks each start their own thread.
            MessageBuilder.ShowMessage( Activity, ResourceControls.InstallFontsTitle, ResourceMessages.InstallFontsMessage, MessageBuilder.MessageType.Question, ResourceControls.InstallFonts, new Action(FixInstalledFontsCallback), ResourceControls.Cancel, null, ResourceControls.ReinstallFonts, new Action(ReinstallFontsCallback) );
        }

        /// <summary>
        /// Forces a full font upload by setting both update flags to true before the upload call.
        /// GetPrinterSettings reports NotInstalled while either flag is true, and this path does
        /// not re-read the printer afterwards.
        /// </summary>
        void ReinstallFontsCallback()
        {
            _printerFontsInstalled.IsLoading = true;
            ((SPFragmentActivity)Activity).Loading = true;
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                //Init
                var connect = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);

                //Upload fonts
                LocalSettingsController.PutBool(ZebraPrinterOperations.BoldFontNeedsUpdateTag, true);
                LocalSettingsController.PutBool(ZebraPrinterOperations.RegularFontNeedsUpdateTag, true);
                ZebraPrinterOperations.UploadFontsIfRequired(Activity, connect.PrinterConnection);

                ZebraPrinterOperations.CloseConnection(connect.PrinterConnection);
                Activity?.RunOnUiThread(() => 
                {
                    _printerFontsInstalled.IsLoading = false;
                    ((SPFragmentActivity)Activity).Loading = false;
                });
            })).Start();
        }

        /// <summary>
        /// Uploads fonts and then, unlike the reinstall path, reconnects and re-reads all settings
        /// so the fonts row reflects the printer. The activity and the row stay in loading state
        /// until the final UI-thread block.
        /// </summary>
        void FixInstalledFontsCallback()
        {
            _printerFontsInstalled.IsLoading = true;
            ((SPFragmentActivity)Activity).Loading = true;
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                //Init
                var connect = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);

                //Upload fonts
                ZebraPrinterOperations.UploadFontsIfRequired(Activity, connect.PrinterConnection);

                ZebraPrinterOperations.CloseConnection(connect.PrinterConnection);
                ZebraPrinterSettings.SettingsVerificationCompleted = true;
                PrinterSerialSelected();
                Activity?.RunOnUiThread(() => 
                {
                    UpdateLabels();
                    // SettingsVerificationCompleted stays true through the re-read and is cleared
                    // only here, after the refresh.
                    ZebraPrinterSettings.SettingsVerificationCompleted = false;
                    ((SPFragmentActivity)Activity).Loading = false;
                    _printerFontsInstalled.IsLoading = false;
                });
            })).Start();
        }

        /// <summary>
        /// Stores the mac address of the selected printer and attempts to retreive all the required properties
        /// </summary>
        void ConnectAndGetPrinterSettings()
        {
            // The device name stored as the serial is turned into a MAC address first, because the
            // connection is opened by MAC address.
            ZebraPrinterOperations.StorePrinterMacAddress(ZebraPrinterSettings.PrinterSerial);
            var printerOperation = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);
            try
            {
                // An empty FailureReason means the connection succeeded. The finally block closes
                // the connection on every path, including when reading throws; that exception
                // reaches PrinterSerialSelected, and the flag keeps its previous value.
                if (string.IsNullOrWhiteSpace(printerOperation.FailureReason))
                {
                    GetPrinterSettings(printerOperation);
                    _connectedSuccessfully = true;
                    return;
                }

                _connectedSuccessfully = false;
            }
            finally
            {
                ZebraPrinterOperations.CloseConnection(printerOperation.PrinterConnection);
            }
        }

        /// <summary>
        /// Reads over an open connection that it does not close and writes only to
        /// ZebraPrinterSettings, so FixPrinterLanguage can reuse it on its own connection.
        /// </summary>
        static void GetPrinterSettings(PrinterOperationResult printerOperation)
        {
            ZebraPrinterSettings.PrinterName = SGD.GET(PRINTER_NAME_COMMAND, printerOperation.PrinterConnection);
            ZebraPrinterSettings.PrinterLanguage = SGD.GET(PRINTER_LANG_COMMAND, printerOperation.PrinterConnection);
            ZebraPrinterSettings.MediaType = SGD.GET(PRINTER_MEDIA_TYPE, printerOperation.PrinterConnection);
            
            double width;
            // A reply that does not parse leaves the width at 0, which PrinterWidth shows as Not
            // configured. A reply like "576.0" becomes 576, and the cast cuts off any fraction.
            double.TryParse(SGD.GET(PRINT_WIDTH_COMMAND, printerOperation.PrinterConnection), out width);
            ZebraPrinterSettings.PrinterWidthInDots = (int)width;

            //Gets the installed ZPL Fonts
            ZebraPrinterSettings.InstalledFontNames = ZebraPrinterFactory.GetInstance(printerOperation.PrinterConnection).FileUtil.RetrieveFileNames(new[] { "ttf" }).Select(s => s.Replace(".TTF", ".FNT")).ToArray();

            // Counts as installed only when the regular font name and the bold font name each
            // appear inside some listed file name.
            if (ZebraPrinterSettings.InstalledFontNames.Any(s => s.ToString().Contains(ZplGenerator.RegularFontName)) && ZebraPrinterSettings.InstalledFontNames.Any(s => s.ToString().Contains(ZplGenerator.BoldFontName)))
            {
                ZebraPrinterSettings.FontsInstalled = ResourceStrings.Installed;
            }
            else
            {
                ZebraPrinterSettings.FontsInstalled = ResourceStrings.NotInstalled;
            }

            // Either pending update flag overrides the check above, so the row shows NotInstalled
            // and UpdateLabels adds the tap-to-fix hint.
            if (LocalSettingsController.GetBool(ZebraPrinterOperations.BoldFontNeedsUpdateTag, false) || LocalSettingsController.GetBool(ZebraPrinterOperations.RegularFontNeedsUpdateTag, false))
            {
                ZebraPrinterSettings.FontsInstalled = ResourceStrings.NotInstalled;
            }
        }
        #endregion
    }
}
