/*
 * Tracks the device's position. The constructor seeds CurrentLocation from the last GPS fix, or
 * the network fix when there is none. StartLocationUpdates subscribes this object to both
 * providers, and each fix they report overwrites CurrentLocation until EndLocationUpdates
 * unsubscribes it. The constructor and StartLocationUpdates do nothing with location unless
 * permission is held.
 */
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using AndroidX.Core.Content;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Follows the device's location while started, keeping the last fix in CurrentLocation. Without
    /// the location permission nothing is followed and CurrentLocation stays null.
    /// </summary>
    public class LocationHelper : Java.Lang.Object, ILocationListener
    {
        /// <summary>
        /// A provider reports no more often than every 10 seconds, and only after a move of 10
        /// metres.
        /// </summary>
        private const long MIN_TIME_MS = 10000;
        private const float MIN_DISTANCE_M = 10;

        private readonly Context _context;
        private readonly LocationManager _locationManager;

        public Location CurrentLocation { get; private set; }

        /// <summary>
        /// Either fine or coarse permission is enough to count as granted.
        /// </summary>
        public bool HasLocationPermissions =>
            ContextCompat.CheckSelfPermission(_context, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted
            || ContextCompat.CheckSelfPermission(_context, Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted;

        public LocationHelper(Context context)
        {
            _context = context;
            _locationManager = (LocationManager)context.GetSystemService(Context.LocationService);

            if (HasLocationPermissions)
                CurrentLocation = _locationManager.GetLastKnownLocation(LocationManager.GpsProvider)
                    ?? _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
        }

        public void StartLocationUpdates()
        {
            if (!HasLocationPermissions)
                return;

            // Both providers feed the same listener, so CurrentLocation holds whichever fix
            // arrived last, not the more precise one.
            _locationManager.RequestLocationUpdates(LocationManager.GpsProvider, MIN_TIME_MS, MIN_DISTANCE_M, this);
            _locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, MIN_TIME_MS, MIN_DISTANCE_M, this);
        }

        public void EndLocationUpdates()
        {
            // One call removes this listener from both providers.
            _locationManager.RemoveUpdates(this);
        }

        public void OnLocationChanged(Location location)
        {
            CurrentLocation = location;
        }

        /// <summary>
        /// Provider state changes are ignored, and the last fix stays in CurrentLocation.
        /// </summary>
        public void OnProviderDisabled(string provider) { }

        public void OnProviderEnabled(string provider) { }

        public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
    }
}
