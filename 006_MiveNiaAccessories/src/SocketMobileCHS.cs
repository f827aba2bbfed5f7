using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using SocketMobile.Capture;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Accessories
{
    /// <summary>
    /// Bluetooth scanner driven through the Capture SDK. When the companion app is not installed,
    /// Connect does nothing beyond the base call.
    /// </summary>
    public class SocketMobileCHS : Accessory, IScanner
    {
        #region Constants
        private const string DEVELOPER_ID = "YOUR_DEVELOPER_ID";
        private const string APP_KEY = "YOUR_APP_KEY";

        /*
        These constants are used to start the Socket Mobile Companion application
        if the SDK does not find any Socket Mobile handheld device already plugged
        */
        public const string CAPTURE_SERVICE_PACKAGE = "com.socketmobile.companion";
        private const string CAPTURE_SERVICE_ACTION = "com.socketmobile.capture.START_SERVICE";
        private const string CAPTURE_SERVICE_START_COMMAND = "com.socketmobile.capture.StartService";
        #endregion

        #region Instance Variables
        private CaptureHelper _helper;
        private SemaphoreSlim _sdkSemaphore;

        private CaptureHelperDevice _currentScanner;
        #endregion

        #region Event Handlers
        public event AccessoryScanHandler AccessoryScan;
        #endregion

        #region Constructors
        public SocketMobileCHS()
        {
            Info.DeviceName = ResourceControls.SocketmobileScanner;
            Info.DevicePopupInfo = ResourceMessages.SocketMobilePopupInfo;
            Info.DeviceType = AccessoryType.Bluetooth;

            _helper = new CaptureHelper
            {
                DoNotUseWebSocket = true
            };
            // A single-slot semaphore serialises OpenAsync and CloseAsync so SDK open, close and
            // event registration never interleave.
            _sdkSemaphore = new SemaphoreSlim(1, 1);
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Determines whether the Socket Capture Companion application is installed on this device.
        /// </summary>
        /// <value><c>true</c> if is companion app installed; otherwise, <c>false</c>.</value>
        public static bool IsCompanionAppInstalled
        {
            get
            {
                try
                {
                    // GetPackageInfo throws NameNotFoundException when the package is absent, and
                    // that exception is the only "not installed" signal.
                    GlobalApplication.GetContext().PackageManager.GetPackageInfo(CAPTURE_SERVICE_PACKAGE, 0);
                    return true;
                }
                catch (PackageManager.NameNotFoundException)
                {
                    return false;
                }
            }
        }
        #endregion

        #region Properties

        protected string AppId
        {
            get { return "android:" + GlobalApplication.GetContext().PackageName; }
        }
        #endregion

        #region Device Methods
        public override void Connect()
        {
            base.Connect();

            if (IsCompanionAppInstalled)
            {
                StartCaptureService();

                // Not awaited: Connect returns before the SDK is open. Connection is reported
                // later from OnDeviceArrival.
                OpenAsync();
            }
        }

        /// <summary>
        /// Starts the Socket Mobile Capture Companion Android application.
        /// </summary>
        private void StartCaptureService()
        {
            var intent = new Intent(CAPTURE_SERVICE_ACTION);
            intent.SetComponent(new ComponentName(CAPTURE_SERVICE_PACKAGE, CAPTURE_SERVICE_START_COMMAND));
            // IncludeStoppedPackages lets the broadcast reach the companion app even if it was
            // never launched or was force-stopped. Android otherwise skips stopped packages.
            intent.AddFlags(ActivityFlags.IncludeStoppedPackages | ActivityFlags.NewTask);
            GlobalApplication.GetContext().SendBroadcast(intent);
        }

        private async Task OpenAsync()
        {
            // Waits at most 10000 ms for a pending open or close to finish.
            await _sdkSemaphore.WaitAsync(10000).ConfigureAwait(false);

            // Handlers are attached before the SDK is opened so an arrival raised during opening
            // is handled.
            RegisterCaptureSdkEvents();

            try
            {
                if (!_helper.IsInitialized)
                {
                    // first open the capture sdk
                    var result = await OpenCaptureSdkAsync().ConfigureAwait(false);
                    // A result of -27 is accepted alongside success and not reported.
                    if (!SktErrors.SKTSUCCESS(result) && result != -27)
                    {
                        HandleError($"Opening the Capture SDK failed.  Error code {result}");
                    }
                }

                // if there is a current scanner, we need to open it again
                // because 1) we closed it or 2) the previously used scanner was disconnected and is now connected again and is not yet open.
                if (_currentScanner != null && !_currentScanner.IsOpen)
                {
                    var result = await _currentScanner.OpenAsync().ConfigureAwait(false);
                    if (!SktErrors.SKTSUCCESS(result))
                    {
                        HandleError($"Opening the current scanner failed.  Error code {result}");
                    }
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
            finally
            {
                _sdkSemaphore.Release();
            }
        }

        /// <summary>
        /// Opens the capture sdk with the Capture app's unique developerID and appkey
        /// </summary>
        /// <returns></returns>
        private Task<long> OpenCaptureSdkAsync()
        {
            // Throws before any SDK call when a credential is blank. OpenAsync catches the
            // exception and passes it to HandleError.
            if (string.IsNullOrWhiteSpace(DEVELOPER_ID))
                throw new InvalidOperationException($"IMPORTANT: You need to set the string 'DeveloperID' in the class 'CaptureSampleAppKeys'. Request a DeveloperID at https://www.socketmobile.com/end-user-license-information");

            if (string.IsNullOrWhiteSpace(APP_KEY))
                throw new InvalidOperationException($"IMPORTANT: You need to set the string 'AppKey' in the class 'CaptureSampleAppKeys'. Request a Key at  https://www.socketmobile.com/end-user-license-information");

            // The app ID is "android:" plus the package name, e.g. "android:com.example.app".
            return _helper.OpenAsync(DEVELOPER_ID, APP_KEY, AppId, GlobalApplication.CurrentActivity);
        }

        private void HandleError(string message)
        {
        }

        private void HandleError(Exception ex)
        {
            HandleError(ex.Message);
        }

        /// <summary>
        /// Registers the required Capture events.
        /// </summary>
        private void RegisterCaptureSdkEvents()
        {
            /*
			 *  Note: When handling events always ensure you unregister before registering,
			 *  which prevents duplicate events.
			 */
            UnregisterCaptureSdkEvents();

            // When a Socket Mobile scanner connects
            _helper.DeviceArrival += OnDeviceArrival;

            // When a Socket Mobile scanner disconnects
            _helper.DeviceRemoval += OnDeviceRemoval;

            // When a Socket Mobile scanner decodes data
            _helper.DecodedData += OnDecodedData;

            // When an error occurs
            _helper.Errors += OnError;

            _helper.Terminate += OnTerminate;
        }

        /// <summary>
        /// Unregisters the required Capture events.
        /// </summary>
        private void UnregisterCaptureSdkEvents()
        {
            _helper.DeviceArrival -= OnDeviceArrival;
            _helper.DeviceRemoval -= OnDeviceRemoval;
            _helper.DecodedData -= OnDecodedData;
            _helper.Errors -= OnError;
            _helper.Terminate -= OnTerminate;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Occurs when Capture sends an OnDeviceArrival event.
        /// </summary>
        /// <param name="sender">The object that send the event.</param>
        /// <param name="args">The event data.</param>
        private void OnDeviceArrival(object sender, CaptureHelper.DeviceArgs args)
        {
            // The most recently arrived scanner becomes current and supplies the accessory's name.
            // OpenAsync reopens it after a close.
            _currentScanner = args.CaptureDevice;
            Info.DeviceName = _currentScanner.GetDeviceInfo().Name;
            Connected(this, EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when Capture sends an OnDeviceRemoval event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="args">The event data.</param>
        private void OnDeviceRemoval(object sender, CaptureHelper.DeviceArgs args)
        {
            // _currentScanner is kept on removal so a later OpenAsync can reopen the same device
            // when it returns.
            Disconnected(this, EventArgs.Empty);
        }

        private void OnDecodedData(object sender, CaptureHelper.DecodedDataArgs args)
        {
            // Decoded bytes are forwarded as a UTF-8 string.
            AccessoryScan?.Invoke(this, args.DecodedData.DataToUTF8String);
        }

        /// <summary>
        /// Occurs when Capture sends an OnError event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="args">The event data.</param>
        private void OnError(object sender, CaptureHelper.ErrorEventArgs args)
        {
            if (!SktErrors.SKTSUCCESS(args.Result))
            {
                HandleError($"Error code {args.Result} - {args.Message}");
            }
        }

        /// <summary>
        /// Occurs when Capture sends an OnTerminate event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="args">The event data.</param>
        private void OnTerminate(object sender, CaptureHelper.TerminateArgs args)
        {
            if (!SktErrors.SKTSUCCESS(args.Result))
            {
                HandleError($"The Capture SDK terminated.  Error code {args.Result}");
            }
        }
        #endregion

        public override void Disconnect()
        {
            base.Disconnect();
            // Not awaited, like OpenAsync in Connect.
            CloseAsync();
        }

        private async Task CloseAsync()
        {
            // Unlike OpenAsync, this waits without a timeout.
            await _sdkSemaphore.WaitAsync().ConfigureAwait(false);

            try
            {
                // close the current scanner so that we don't receive decoded data any more
                // we don't close the Capture SDK yet because we would need to reopen it when the new device arrival is received
                if (_currentScanner != null && _currentScanner.IsOpen)
                {
                    var result = await _currentScanner.CloseAsync().ConfigureAwait(false);
                    if (!SktErrors.SKTSUCCESS(result))
                    {
                        HandleError($"Closing the current scanner failed.  Error code {result}");
                    }
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
            finally
            {
                // Handlers are detached even when closing fails, so no data is forwarded after
                // Disconnect. The SDK itself stays open.
                UnregisterCaptureSdkEvents();
                _sdkSemaphore.Release();
            }
        }
    }
}
