// Stand-in for Android.Views.InputMethods.InputMethodManager: the phone's one soft keyboard. It
// remembers the view it was shown for until it is hidden from that view's window.
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Instance = new InputMethodManager();

        private InputMethodManager() { }

        /// <summary>The view the keyboard types into, null while it is hidden (stand-in only).</summary>
        public View ShownFor { get; private set; }

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            ShownFor = view;
            return true;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (ShownFor == null || windowToken == null || ShownFor.WindowToken != windowToken)
                return false;
            ShownFor = null;
            return true;
        }
    }
}
