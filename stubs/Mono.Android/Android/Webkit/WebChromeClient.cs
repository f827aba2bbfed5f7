// Stand-in for Android.Webkit.WebChromeClient: the browser chrome a WebView reports to.
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public class WebChromeClient : Java.Lang.Object
    {
    }
}
