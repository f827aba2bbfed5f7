// Stand-in for Android.Locations.ILocationListener: told of new fixes and provider changes.
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/LocationListener", DoNotGenerateAcw = true)]
    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }
}
