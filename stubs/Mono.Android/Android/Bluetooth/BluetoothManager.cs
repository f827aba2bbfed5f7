// Stand-in for Android.Bluetooth.BluetoothManager: the Bluetooth system service; it hands out the phone's adapter.
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
    public sealed class BluetoothManager : Java.Lang.Object
    {
        internal static BluetoothManager Instance { get; } = new BluetoothManager();

        private BluetoothManager() { }

        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }
}
