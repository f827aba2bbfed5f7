/*
 * Turns barcode scans that arrive as Android broadcasts into AccessoryScan events. One nested
 * receiver, shared through a static instance, is registered on one activity at a time. Its intent
 * filter is the app's package name plus ".scan". On each broadcast the receiver reads the data and
 * source extras and calls its ScanReceived delegate. Connect hooks that delegate to OnReceive,
 * RegisterActivity ties the receiver to an activity (connecting first if needed), and Disconnect
 * tears both down.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using MiveNia.Mobile.Localization.Device.PCL;
using AndroidApp = Android.App;
using AndroidBroadcastReceiver = Android.Content.BroadcastReceiver;
using AndroidContent = Android.Content;

namespace MiveNia.Accessories
{
    public class DataWedge : Accessory, IScanner, IRegisterActivity
    {
        #region Instance Variables
        private Android.App.Activity _registeredActivity;
        #endregion

        #region Events
        public event AccessoryScanHandler AccessoryScan;
        #endregion

        /// <summary>
        /// The action the intent filter matches; broadcasts with any other action never reach the
        /// receiver.
        /// </summary>
        private readonly string _filterAction = AndroidApp.Application.Context.PackageName + ".scan";

        #region Properties
        public bool HasReceivedScan { get; private set; }
        #endregion

        public DataWedge()
        {
            Info.DeviceName = ResourceStrings.DataWedge;
        }

        #region Device Methods
        public override void Connect()
        {
            base.Connect();
            // Removing before adding keeps a repeated Connect from attaching OnReceive twice,
            // which would raise each scan twice.
            ScanReceiver.Instance.ScanReceived -= OnReceive;
            ScanReceiver.Instance.ScanReceived += OnReceive;
            IsConnected = true;
        }

        public override void Disconnect()
        {
            base.Disconnect();
            UnregisterActivity();
            ScanReceiver.Instance.ScanReceived -= OnReceive;
            IsConnected = false;
        }
        #endregion
        #region Public Methods
        public void RegisterActivity(AndroidApp.Activity activity)
        {
            // A different activity first has the shared receiver taken off it, so only the latest
            // activity is tracked in _registeredActivity.
            if (_registeredActivity != null && _registeredActivity != activity)
                UnregisterActivity();

            // Connecting here attaches OnReceive before any broadcast can be delivered through the
            // new registration.
            if (!IsConnected) Connect();

            activity.RegisterReceiver(ScanReceiver.Instance, new AndroidContent.IntentFilter(_filterAction));
            _registeredActivity = activity;
        }

        public void UnregisterActivity()
        {
            try
            {
                // Android throws IllegalArgumentException when the receiver is not registered with
                // that activity; both caught exceptions are ignored so Disconnect can call this
                // without checking first.
                _registeredActivity?.UnregisterReceiver(ScanReceiver.Instance);
                _registeredActivity = null;
            }
            catch (Java.Lang.IllegalArgumentException) { }
            catch (ObjectDisposedException) { }
        }
        #endregion

        #region Event Handlers
        private void OnReceive(object sender, string scanData)
        {
            // Subscribers run before HasReceivedScan is set, so during the first scan they still
            // read false.
            AccessoryScan?.Invoke(this, scanData);
            HasReceivedScan = true;
        }
        #endregion

        [BroadcastReceiver(Enabled = true)]
        private class ScanReceiver : BroadcastReceiver
        {
            #region Constants
            private const string DW_DATA_EXTRA = "com.symbol.datawedge.data_string";
            private const string DW_SOURCE_EXTRA = "com.symbol.datawedge.source";
            #endregion

            #region Event Handlers
            public EventHandler<string> ScanReceived;
            #endregion

            #region Instance Variables
            /// <summary>
            /// One receiver object shared by every DataWedge instance, created on first access.
            /// </summary>
            private static ScanReceiver _instance;
            #endregion

            #region Singleton Accessor
            public static ScanReceiver Instance
            {
                get
                {
                    if (_instance == null)
                        _instance = new ScanReceiver();

                    return _instance;
                }
            }
            #endregion

            #region Constructors
            public ScanReceiver()
            {

            }
            #endregion

            #region Methods
            public override void OnReceive(AndroidContent.Context context, Intent intent)
            {
                var scanData = intent.GetStringExtra(DW_DATA_EXTRA);

                // The source extra goes in the sender slot, so DataWedge.OnReceive gets it as
                // sender and the barcode text as scanData.
                ScanReceived?.Invoke(intent.GetStringExtra(DW_SOURCE_EXTRA), scanData);
            }
            #endregion
        }
    }
}
