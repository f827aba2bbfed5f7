// Stand-in for Zebra's printer file utility: the printer's stored files are the files in the
// "files" folder of its folder, named as the printer names them (e.g. E:AMBLE.TTF).
using System;
using System.IO;
using System.Linq;
using Zebra.Android.Comm;

namespace Zebra.Android.Printer
{
    public class FileUtil
    {
        private readonly IZebraPrinterConnection _connection;

        public FileUtil(IZebraPrinterConnection connection)
        {
            _connection = connection;
        }

        /// <summary>The folder of the printer's stored files (stand-in only).</summary>
        internal string FilesFolder
        {
            get { return Directory.CreateDirectory(Path.Combine(((BluetoothPrinterConnection)_connection).OpenFolder(), "files")).FullName; }
        }

        public string[] RetrieveFileNames(string[] extensions)
        {
            return Directory.GetFiles(FilesFolder).Select(Path.GetFileName)
                .Where(name => extensions.Any(ext => name.EndsWith("." + ext, StringComparison.OrdinalIgnoreCase)))
                .ToArray();
        }
    }
}
