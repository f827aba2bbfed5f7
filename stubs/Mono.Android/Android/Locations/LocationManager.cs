// Stand-in for Android.Locations.LocationManager: the phone's location providers. The host has no
// position of its own: a fix reported through ReportLocation goes to the listeners of its provider
// and becomes the provider's last known location.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        internal static readonly LocationManager Instance = new LocationManager();

        private readonly Dictionary<string, Location> _lastKnown = new Dictionary<string, Location>();
        private readonly List<KeyValuePair<string, ILocationListener>> _listeners = new List<KeyValuePair<string, ILocationListener>>();

        private LocationManager() { }

        public Location GetLastKnownLocation(string provider)
        {
            lock (_listeners)
                return _lastKnown.TryGetValue(provider, out var location) ? location : null;
        }

        public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
        {
            lock (_listeners)
                _listeners.Add(new KeyValuePair<string, ILocationListener>(provider, listener));
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (_listeners)
                _listeners.RemoveAll(l => l.Value == listener);
        }

        /// <summary>A new fix from the location's provider (stand-in only).</summary>
        public void ReportLocation(Location location)
        {
            List<ILocationListener> listeners;
            lock (_listeners)
            {
                _lastKnown[location.Provider] = location;
                listeners = _listeners.Where(l => l.Key == location.Provider).Select(l => l.Value).ToList();
            }
            foreach (var listener in listeners)
                listener.OnLocationChanged(location);
        }
    }
}
