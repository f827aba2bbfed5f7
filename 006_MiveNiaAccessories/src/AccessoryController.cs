/*
 * Keeps one shared list of accessories, builds it on first read, and forwards each accessory's
 * connect, disconnect, info-change, swipe, scan and error callbacks to the matching static events
 * that callers subscribe to. Because the Devices getter does the wiring when it fills the list,
 * every bulk operation here reads through it. Connect and disconnect callbacks also show a toast
 * on the current activity before the event is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Accessories
{
    public static class AccessoryController
    {
        #region Properties and Fields
        public static event AccessoryConnectedHandler AccessoryConnected;
        public static event AccessoryDisconnectedHandler AccessoryDisconnected;
        public static event AccessoryInfoChangedHandler AccessoryInfoChanged;
        public static event SwipeHandler CardSwipe;
        public static event ScanHandler BarcodeScan;
        public static event ExceptionHandler AccessoryException;

        private static List<Accessory> _devices;
        /// <summary>
        /// The getter creates the list lazily and refills it with three new devices whenever it is
        /// empty, so clearing the list or assigning an empty one causes a fresh, freshly wired set
        /// on the next read; a non-empty list assigned through the setter is returned as is,
        /// without handlers attached.
        /// </summary>
        public static List<Accessory> Devices
        {
            get
            {

                if (_devices == null)
                    _devices = new List<Accessory>();

                if (_devices.Count == 0)
                {
                    var shuttle = new IDTECHShuttle();
                    _devices.Add(shuttle);

                    var shhScanner = new SocketMobileCHS();
                    _devices.Add(shhScanner);

                    var dataWedge = new DataWedge();
                    _devices.Add(dataWedge);

                    // Handlers are attached only here, once per device as the list is filled; the
                    // optional interfaces are tested with is, so a device that lacks swipe, scan
                    // or error support simply gets no handler for it.
                    foreach (var device in _devices)
                    {
                        device.AccessoryConnected += AccessoryHasConnected;
                        device.AccessoryDisconnected += AccessoryHasDisconnected;
                        device.AccessoryInfoChanged += AccessoryInfoHasChanged;

                        if (device is ISwiper)
                            (device as ISwiper).AccessorySwipe += CardSwiped;

                        if (device is IScanner)
                            (device as IScanner).AccessoryScan += BarcodeScanned;

                        if (device is IErrorableDevice)
                            (device as IErrorableDevice).AccessoryException += AccessoryThrewException;
                    }
                }

                return _devices;
            }
            set { _devices = value; }
        }
        #endregion

        #region Communication Methods

        public delegate void ExceptionHandler(Accessory device, Exception message);

        public delegate void ScanHandler(Accessory device, string decodedData);

        public delegate void SwipeHandler(Accessory device, SwipeDataEventArgs args);
        #endregion

        #region Public Methods

        /// <summary>
        /// Devices connect in list order after their name is logged; an exception from one Connect
        /// leaves the loop, so later devices are not attempted.
        /// </summary>
        public static void ConnectAllAccessories()
        {
            foreach (var device in Devices)
            {
                Console.WriteLine(string.Format("Attempting to connect {0}", device.Info.DeviceName));
                device.Connect();
            }
        }

        public static void DisconnectAllAccessories()
        {
            foreach (var device in Devices)
            {
                device.Disconnect();
            }
        }
        
        /// <summary>
        /// T may be a class or an interface, for example DeviceConnected&lt;IScanner&gt;() is true
        /// as soon as any connected device implements IScanner, and false when none is connected.
        /// </summary>
        public static bool DeviceConnected<T>()
        {
            return Devices.Any(device => device.IsConnected && device is T);
        }

        #endregion

        #region Device Events
        public static void LogEvent(string eventMessage)
        {
        }

        /// <summary>
        /// The toast is posted before subscribers are told, and the null check skips raising the
        /// event when nobody has subscribed.
        /// </summary>
        private static void AccessoryHasConnected(object device)
        {
            ShowUIMessage(String.Format(ResourceMessages.ConnectedTo, (device as Accessory).Info.DeviceName));
            if (AccessoryConnected != null)
                AccessoryConnected(device as Accessory);
        }

        private static void AccessoryHasDisconnected(object device)
        {
            ShowUIMessage(String.Format(ResourceMessages.DisconnectedFromX, (device as Accessory).Info.DeviceName));
            if (AccessoryDisconnected != null)
                AccessoryDisconnected(device as Accessory);
        }

        /// <summary>
        /// Arguments pass through unchanged; only the sender is already typed as Accessory here.
        /// </summary>
        private static void AccessoryInfoHasChanged(Accessory device, string propertyName, object oldValue,
                                                    object newValue)
        {
            if (AccessoryInfoChanged != null)
                AccessoryInfoChanged(device, propertyName, oldValue, newValue);
        }

        private static void CardSwiped(object device, SwipeDataEventArgs args)
        {
            if (CardSwipe != null)
                CardSwipe(device as Accessory, args);
        }

        private static void BarcodeScanned(object device, string decodedData)
        {
            if (BarcodeScan != null)
                BarcodeScan(device as Accessory, decodedData);
        }

        private static void AccessoryThrewException(object device, Exception error)
        {
            if (AccessoryException != null)
                AccessoryException(device as Accessory, error);
        }
        #endregion

        /// <summary>
        /// Does nothing when there is no current activity; the toast is queued onto the UI thread
        /// so device callbacks on other threads can call this, and any exception while queuing is
        /// swallowed.
        /// </summary>
        public static void ShowUIMessage(string message, string title = "")
        {
            try
            {
                if (MiveNia.Core.Misc.GlobalApplication.CurrentActivity != null)
                {
                    MiveNia.Core.Misc.GlobalApplication.CurrentActivity.RunOnUiThread(() =>
                        Android.Widget.Toast.MakeText(MiveNia.Core.Misc.GlobalApplication.GetContext(), message,
                                                      Android.Widget.ToastLength.Long).Show());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only devices implementing IRegisterActivity receive the new activity; the rest are
        /// skipped.
        /// </summary>
        public static void NotifyActivityChanged(Android.App.Activity activity)
        {
            foreach (IRegisterActivity device in Devices.OfType<IRegisterActivity>())
            {
                device.RegisterActivity(activity);
            }
        }
    }
}
