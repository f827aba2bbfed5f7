// Stand-in for the phone's window manager (Android's WindowManagerImpl behind IWindowManager).
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/WindowManagerImpl", DoNotGenerateAcw = true)]
    public sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        internal WindowManagerImpl(Context context) { DefaultDisplay = new Display(context.Resources.DisplayMetrics); }

        public Display DefaultDisplay { get; }
    }
}
