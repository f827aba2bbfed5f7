// Stand-in for Android.Webkit.WebViewClient: told by a WebView when a page starts and finishes.
using Android.Graphics;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) { return false; }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
    }
}
