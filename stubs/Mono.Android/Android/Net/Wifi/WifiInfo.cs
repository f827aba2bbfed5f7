// Stand-in for Android.Net.Wifi.WifiInfo: the current Wi-Fi connection.
using Android.Runtime;

namespace Android.Net.Wifi
{
    [Register("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo(SupplicantState state) { SupplicantState = state; }

        public SupplicantState SupplicantState { get; }

        public static NetworkInfo.DetailedState GetDetailedStateOf(SupplicantState suppState)
        {
            // Android maps the handshakes to Authenticating, Inactive to Idle and Invalid to
            // Failed, unlike this switch.
            switch (suppState)
            {
                case SupplicantState.Completed: return NetworkInfo.DetailedState.ObtainingIpaddr;
                case SupplicantState.Scanning: return NetworkInfo.DetailedState.Scanning;
                case SupplicantState.Authenticating:
                case SupplicantState.Associating:
                case SupplicantState.Associated:
                case SupplicantState.FourWayHandshake:
                case SupplicantState.GroupHandshake: return NetworkInfo.DetailedState.Connecting;
                case SupplicantState.Disconnected:
                case SupplicantState.Inactive:
                case SupplicantState.Dormant: return NetworkInfo.DetailedState.Disconnected;
                default: return NetworkInfo.DetailedState.Idle;
            }
        }
    }
}
