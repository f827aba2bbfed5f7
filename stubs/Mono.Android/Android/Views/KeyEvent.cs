// Stand-in for Android.Views.KeyEvent: a key pressed or released.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        /// <summary>
        /// Settable in this stub; Android's KeyEvent only reads RepeatCount and has no setter.
        /// </summary>
        public int RepeatCount { get; set; }
    }
}
