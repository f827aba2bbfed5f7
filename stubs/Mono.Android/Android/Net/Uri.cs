// Stand-in for Android.Net.Uri: an immutable URI reference kept as its text.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string _text;

        private Uri(string text) { _text = text; }

        public static Uri Parse(string uriString) { return new Uri(uriString); }

        public override string ToString() { return _text; }
    }
}
