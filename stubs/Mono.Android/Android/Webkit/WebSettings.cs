// Stand-in for Android.Webkit.WebSettings: the switches of a WebView, kept as set.
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public class WebSettings : Java.Lang.Object
    {
        public bool AllowContentAccess { get; set; } = true;
        public bool AllowFileAccess { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool DatabaseEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public bool AppCacheEnabled { get; private set; }

        public void SetAppCacheEnabled(bool flag) { AppCacheEnabled = flag; }
    }
}
