// Stand-in for Zebra's BluetoothPrinterConnection: the printer at an address is a folder
// (under ZEBRA_PRINTER_DIR, or zebra-printers in the app's data folder, one folder an address);
// every byte written is appended to received.prn there, where a run can read it.
using System.IO;

namespace Zebra.Android.Comm
{
    public class BluetoothPrinterConnection : IZebraPrinterConnection
    {
        private readonly string _macAddress;

        public BluetoothPrinterConnection(string macAddress)
        {
            _macAddress = macAddress;
        }

        public bool IsConnected { get; private set; }

        /// <summary>Where the printers keep what they receive (stand-in only).</summary>
        public static string PrintersFolder
        {
            get
            {
                var folder = System.Environment.GetEnvironmentVariable("ZEBRA_PRINTER_DIR");
                return string.IsNullOrEmpty(folder) ? Path.Combine(global::Android.Content.Context.DataFolder, "zebra-printers") : folder;
            }
        }

        /// <summary>This printer's folder (stand-in only).</summary>
        public string Folder
        {
            get { return Path.Combine(PrintersFolder, _macAddress.Replace(':', '-')); }
        }

        public void Open()
        {
            if (string.IsNullOrWhiteSpace(_macAddress))
                throw new IOException("No printer address to connect to");

            Directory.CreateDirectory(Folder);
            IsConnected = true;
        }

        public void Close()
        {
            IsConnected = false;
        }

        public void Write(byte[] data)
        {
            using (var file = new FileStream(Path.Combine(OpenFolder(), "received.prn"), FileMode.Append))
                file.Write(data, 0, data.Length);
        }

        /// <summary>The folder of a printer that is connected; a closed connection throws (stand-in only).</summary>
        internal string OpenFolder()
        {
            if (!IsConnected)
                throw new IOException("The printer connection is not open");
            return Folder;
        }
    }
}
