// Stand-in for Android.Net.Wifi.SupplicantState: how far the Wi-Fi link has got.
namespace Android.Net.Wifi
{
    public enum SupplicantState
    {
        Disconnected,
        Inactive,
        Scanning,
        Authenticating,
        Associating,
        Associated,
        FourWayHandshake,
        GroupHandshake,
        Completed,
        Dormant,
        Uninitialized,
        Invalid,
    }
}
