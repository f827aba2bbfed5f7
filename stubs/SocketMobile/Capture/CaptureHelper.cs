// Stand-in for SocketMobile Capture's CaptureHelper: the app's link to the scanners. No scanner
// hardware here: a test or the device stand-in brings one in range with ConnectScanner and
// hands it barcodes with ReadBarcode; every opened helper hears them.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SocketMobile.Capture
{
    public class CaptureHelper
    {
        private static readonly List<CaptureHelper> Opened = new List<CaptureHelper>();
        private static CaptureHelperDevice _scanner;

        public bool DoNotUseWebSocket { get; set; }

        public bool IsInitialized { get; private set; }

        public event EventHandler<DeviceArgs> DeviceArrival;
        public event EventHandler<DeviceArgs> DeviceRemoval;
        public event EventHandler<DecodedDataArgs> DecodedData;
        public event EventHandler<ErrorEventArgs> Errors;
        public event EventHandler<TerminateArgs> Terminate;

        public Task<long> OpenAsync(string developerId, string appKey, string appId, object context)
        {
            IsInitialized = true;
            lock (Opened)
                Opened.Add(this);
            if (_scanner != null)
                DeviceArrival?.Invoke(this, new DeviceArgs { CaptureDevice = _scanner });
            return Task.FromResult(SktErrors.ESKT_NOERROR);
        }

        /// <summary>A scanner with this name comes in range (stand-in only).</summary>
        public static void ConnectScanner(string name)
        {
            _scanner = new CaptureHelperDevice(name);
            foreach (var helper in OpenedHelpers())
                helper.DeviceArrival?.Invoke(helper, new DeviceArgs { CaptureDevice = _scanner });
        }

        /// <summary>The scanner in range goes away (stand-in only).</summary>
        public static void DisconnectScanner()
        {
            var scanner = _scanner;
            _scanner = null;
            foreach (var helper in OpenedHelpers())
                helper.DeviceRemoval?.Invoke(helper, new DeviceArgs { CaptureDevice = scanner });
        }

        /// <summary>The scanner in range reads a barcode, reported while it is open (stand-in only).</summary>
        public static void ReadBarcode(string text)
        {
            if (_scanner == null || !_scanner.IsOpen)
                return;
            foreach (var helper in OpenedHelpers())
                helper.DecodedData?.Invoke(helper, new DecodedDataArgs { DecodedData = new DecodedData(text) });
        }

        private static List<CaptureHelper> OpenedHelpers()
        {
            lock (Opened)
                return new List<CaptureHelper>(Opened);
        }

        public class DeviceArgs : EventArgs
        {
            public CaptureHelperDevice CaptureDevice { get; set; }
        }

        public class DecodedDataArgs : EventArgs
        {
            public SocketMobile.Capture.DecodedData DecodedData { get; set; }
        }

        public class ErrorEventArgs : EventArgs
        {
            public long Result { get; set; }
            public string Message { get; set; }
        }

        public class TerminateArgs : EventArgs
        {
            public long Result { get; set; }
        }
    }
}
