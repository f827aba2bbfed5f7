// Stand-in for Zebra's SGD (Set-Get-Do): a printer's settings live in settings.txt in its folder,
// one "name=value" a line; a printer with no such file is a ready one (latch closed, paper in,
// ZPL). A setting the printer does not know reads "?".
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zebra.Android.Comm;

namespace Zebra.Android.Sgd
{
    public static class SGD
    {
        private static readonly Dictionary<string, string> ReadyPrinter = new Dictionary<string, string>
        {
            { "head.latch", "ok" },
            { "sensor.paper_supply", "ok" },
            { "device.languages", "zpl" },
            { "media.type", "journal" },
            { "media.width_sense.in_dots", "576" },
        };

        public static string GET(string setting, IZebraPrinterConnection connection)
        {
            string value;
            return Read(connection).TryGetValue(setting, out value) ? value : "?";
        }

        public static void SET(string setting, string value, IZebraPrinterConnection connection)
        {
            var settings = Read(connection);
            settings[setting] = value;
            File.WriteAllLines(SettingsFile(connection), settings.Select(s => s.Key + "=" + s.Value));
        }

        private static string SettingsFile(IZebraPrinterConnection connection)
        {
            return Path.Combine(((BluetoothPrinterConnection)connection).OpenFolder(), "settings.txt");
        }

        private static Dictionary<string, string> Read(IZebraPrinterConnection connection)
        {
            var file = SettingsFile(connection);
            if (!File.Exists(file))
                return new Dictionary<string, string>(ReadyPrinter);

            return File.ReadAllLines(file).Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
        }
    }
}
