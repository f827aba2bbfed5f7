// Stand-in for Android.Bluetooth.BluetoothAdapter: the phone's Bluetooth. The paired devices are
// listed in bluetooth_bonded.txt in the app's data folder, one "address name" a line.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        private BluetoothAdapter() { }

        /// <summary>The name other devices see: the phone's model.</summary>
        public string Name => Android.OS.Build.Model;

        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                var file = Path.Combine(Android.Content.Context.DataFolder, "bluetooth_bonded.txt");
                if (!File.Exists(file))
                    return new List<BluetoothDevice>();
                return File.ReadAllLines(file).Select(line => line.Trim().Split(new[] { ' ' }, 2))
                    .Where(parts => parts.Length == 2)
                    .Select(parts => new BluetoothDevice(parts[0], parts[1].Trim())).ToList();
            }
        }
    }
}
