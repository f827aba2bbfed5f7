// Stand-in for Android.Text.TextUtils: where a long text is cut.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/TextUtils", DoNotGenerateAcw = true)]
    public class TextUtils : Java.Lang.Object
    {
        public static bool IsEmpty(string str) { return string.IsNullOrEmpty(str); }

        public enum TruncateAt
        {
            Start,
            Middle,
            End,
            Marquee,
        }
    }
}
