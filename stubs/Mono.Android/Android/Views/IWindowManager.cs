// Stand-in for Android.Views.IWindowManager: gives the screen the windows are on.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/WindowManager", DoNotGenerateAcw = true)]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }
}
