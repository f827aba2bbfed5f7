// Stand-in for Android.Webkit.WebView. The phone stand-in has no browser: a page "loads" at once
// (the client is told it started and finished) and shows nothing; scripts do not run, their
// callback gets null. The URLs loaded and scripts asked for are kept.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : ViewGroup
    {
        private readonly List<string> _scripts = new List<string>();
        private WebViewClient _client = new WebViewClient();

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }

        /// <summary>The scripts asked for, oldest first (stand-in only).</summary>
        public IReadOnlyList<string> Scripts => _scripts.ToArray();

        public void SetWebViewClient(WebViewClient client) { _client = client ?? new WebViewClient(); }
        public void SetWebChromeClient(WebChromeClient client) { }

        public void LoadUrl(string url)
        {
            if (url != null && url.StartsWith("javascript:", StringComparison.Ordinal))
            {
                _scripts.Add(url.Substring("javascript:".Length));
                return;
            }
            Url = url;
            _client.OnPageStarted(this, url, null);
            _client.OnPageFinished(this, url);
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            _scripts.Add(script);
            resultCallback?.OnReceiveValue(null);
        }

        public void ScrollTo(int x, int y)
        {
            ScrollX = x;
            ScrollY = y;
        }
    }
}
