// Stand-in for Android.Webkit.IWebResourceRequest: a page request of a WebView.
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebResourceRequest", DoNotGenerateAcw = true)]
    public interface IWebResourceRequest : IJavaObject
    {
        string Method { get; }
        bool IsForMainFrame { get; }
    }
}
