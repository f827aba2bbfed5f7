// Stand-in for Android.Net.NetworkInfo: the state of a network connection. The phone stand-in is
// connected.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public class NetworkInfo : Java.Lang.Object
    {
        public NetworkInfo(DetailedState state) { State = state; }

        /// <summary>
        /// Android's State is the coarse NetworkInfo.State, and its IsAvailable is a separate flag,
        /// not derived from the state.
        /// </summary>
        public DetailedState State { get; }
        public bool IsAvailable => State != DetailedState.Blocked && State != DetailedState.Failed;
        public bool IsConnected => State == DetailedState.Connected;

        public DetailedState GetDetailedState() { return State; }

        public enum DetailedState
        {
            Idle,
            Scanning,
            Connecting,
            Authenticating,
            ObtainingIpaddr,
            Connected,
            Suspended,
            Disconnecting,
            Disconnected,
            Failed,
            Blocked,
            VerifyingPoorLink,
            CaptivePortalCheck,
        }
    }
}
