// Stand-in for Android.Widget.Toast: a short note on screen. The last one shown is kept for the
// host to print.
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        public Toast(Context context) { }

        /// <summary>The last toast shown (stand-in only).</summary>
        public static Toast LastShown { get; private set; }

        public string Text { get; private set; }
        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(context) { Text = text, Duration = duration };
        }

        public static Toast MakeText(Context context, int resId, ToastLength duration)
        {
            return MakeText(context, context.Resources.GetString(resId), duration);
        }

        public void SetText(string s) { Text = s; }

        public void Show() { LastShown = this; }
    }
}
