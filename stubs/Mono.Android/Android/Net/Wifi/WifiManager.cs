// Stand-in for Android.Net.Wifi.WifiManager: the phone stand-in is on Wi-Fi (the host's network).
using Android.Runtime;

namespace Android.Net.Wifi
{
    [Register("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
    public class WifiManager : Java.Lang.Object
    {
        internal static readonly WifiManager Instance = new WifiManager();

        private WifiManager() { }

        public bool IsWifiEnabled => true;

        public WifiInfo ConnectionInfo => new WifiInfo(SupplicantState.Completed);
    }
}
