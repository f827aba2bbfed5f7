// Stand-in for Android.OS.IParcelable: an object that can travel in an Intent's extras.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable", DoNotGenerateAcw = true)]
    public interface IParcelable : IJavaObject
    {
    }
}
