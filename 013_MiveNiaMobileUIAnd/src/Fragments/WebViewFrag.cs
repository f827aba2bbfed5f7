/*
 * Shows a web page in a WebView wrapped in a LoadingFrame. RequestedUrl can be set before or after
 * the view exists; the URL is stored and loaded either when OnCreateView builds the WebView or at
 * once. A private WebViewClient reports page starts and finishes. A start shows the loading
 * indicator and starts a 30-second timer that warns the user if no finish arrives. A finish clears
 * the indicator, cancels the timer and raises WebViewLoaded for subscribers. EvaluateJavascript
 * and ScrollToTop rely on the WebView that OnCreateView creates.
 */
using System;
using Android.OS;
using Android.Webkit;
using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Android.Views;
using MiveNia.Core.Misc;
using Java.Interop;
using Timer = System.Timers.Timer;
using System.Web;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments
{
    public class WebViewFrag : Fragment
    {
        #region Members

        private WebView _webView;
        private WebViewFragClient _client;

        private LoadingFrame _loadingFrame;
        private String _requestedUrl;

        /// <summary>
        /// Present only while a page load is in progress; it is set to null once the load finishes
        /// or the warning fires.
        /// </summary>
        private Timer _loadingTimeoutTimer;

        #endregion

        #region Properties

        /// <summary>
        /// The setter loads the URL at once only when the WebView already exists; otherwise
        /// OnCreateView loads the stored value.
        /// </summary>
        public String RequestedUrl
        {
            get { return _requestedUrl; }
            set
            {
                _requestedUrl = value;

                if (_webView != null)
                    _webView.LoadUrl(value);
            }
        }

        /// <summary>
        /// Write-only, and it does nothing until OnCreateView has made the frame.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                if (_loadingFrame != null)
                    _loadingFrame.Loading = value;
            }
        }

        #endregion

        #region View

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            //Setup WebView
            _webView = new WebView(Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };

            // File URLs may load local files but may not read other files or other origins.
            // JavaScript, DOM storage and caching are on so pages that depend on them work.
            _webView.Settings.AllowContentAccess = true;
            _webView.Settings.AllowFileAccess = true;
            _webView.Settings.AllowFileAccessFromFileURLs = false;
            _webView.Settings.AllowUniversalAccessFromFileURLs = false;
            _webView.Settings.DatabaseEnabled = true;
            _webView.Settings.DomStorageEnabled = true;
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.SetAppCacheEnabled(true);

            // The handlers are attached before the client is set and before any load, so the first
            // page start is seen.
            _client = new WebViewFragClient();
            _client.StartedLoading += OnStartedLoading;
            _client.FinishedLoading += OnFinishedLoading;

            _webView.SetWebViewClient(_client);
            _webView.SetWebChromeClient(new WebChromeClient());
            

            //Load web page
            if (!String.IsNullOrWhiteSpace(_requestedUrl))
                _webView.LoadUrl(_requestedUrl);

            _loadingFrame = new LoadingFrame(Activity, _webView);
            // Set after the frame exists, because IsLoading does nothing while _loadingFrame is
            // null.
            IsLoading = true;

            return _loadingFrame;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            //Unsubscribe to events
            if (_client != null)
            {
                // The client is null if OnCreateView never ran, hence the check.
                _client.StartedLoading -= OnStartedLoading;
                _client.FinishedLoading -= OnFinishedLoading;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Every page start, including each step of a redirect chain, stops the previous timer and
        /// starts a fresh 30-second window.
        /// </summary>
        private void OnStartedLoading(object sender, WebViewLoadedEventArgs e)
        {
            IsLoading = true;

            if (_loadingTimeoutTimer != null)
                _loadingTimeoutTimer.Stop();

            //Setup 30sec timer as a "failsafe" for showing a warning
            _loadingTimeoutTimer = new Timer(30000);
            // 30000 ms is 30 s. System.Timers.Timer raises Elapsed on a thread-pool thread, which
            // is why OnTimerTick posts its UI work to the UI thread.
            _loadingTimeoutTimer.Elapsed += OnTimerTick;
            _loadingTimeoutTimer.Start();
        }

        /// <summary>
        /// It stops itself so the warning appears once per load, and it touches the UI only while
        /// the fragment is attached.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            _loadingTimeoutTimer.Stop();
            _loadingTimeoutTimer = null;

            if (Activity != null)
                Activity.RunOnUiThread(() =>
                {
                    IsLoading = false;
                    MessageBuilder.ShowMessage(Activity, ResourceControls.Warning, ResourceMessages.TheWebpageMayNotBeResponding);
                });
        }

        /// <summary>
        /// Clears the indicator and cancels the pending warning before notifying subscribers.
        /// </summary>
        private void OnFinishedLoading(object sender, WebViewLoadedEventArgs e)
        {
            IsLoading = false;

            //Stop the timeout warning
            if (_loadingTimeoutTimer != null)
            {
                _loadingTimeoutTimer.Stop();
                _loadingTimeoutTimer = null;
            }

            TriggerWebViewLoaded(e);
        }

        #endregion

        #region WebViewLoaded Event

        //Trigger event for WebView load complete. 
        //Occurs for each webpage load within the same WebView
        public EventHandler<WebViewLoadedEventArgs> WebViewLoaded;
        private void TriggerWebViewLoaded(WebViewLoadedEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null call.
            var handler = WebViewLoaded;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Blank scripts are ignored. KitKat and later evaluate the script with no result callback,
        /// and older versions run it as a javascript: URL.
        /// </summary>
        public void EvaluateJavascript(string javascript)
        {
            if (!String.IsNullOrWhiteSpace(javascript))
            {
                if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Kitkat)
                    _webView.EvaluateJavascript(javascript, null);
                else
                    _webView.LoadUrl("javascript:" + javascript);
            }
        }

        public void ScrollToTop()
        {
            _webView.ScrollTo(0, 0);
        }

        #endregion

        #region WebViewClient

        /// <summary>
        /// Converts the WebView's page start and finish callbacks into events carrying the URL.
        /// </summary>
        private class WebViewFragClient : WebViewClient
        {
            public EventHandler<WebViewLoadedEventArgs> StartedLoading;
            public EventHandler<WebViewLoadedEventArgs> FinishedLoading;

            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                TriggerStartedLoading(url);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                TriggerFinishedLoading(url);
            }

            private void TriggerStartedLoading(string url)
            {
                var handler = StartedLoading;
                if (handler != null)
                    handler(this, new WebViewLoadedEventArgs(url));
            }

            private void TriggerFinishedLoading(string url)
            {
                var handler = FinishedLoading;
                if (handler != null)
                    handler(this, new WebViewLoadedEventArgs(url));
            }
            
            /// <summary>
            /// Returning false keeps every link inside this WebView instead of handing it to
            /// another app; this overload takes a request object.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {
                return false;
            }
            

            /// <summary>
            /// The same rule for the overload that receives the URL as a string.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                return false;
            }
        }

        #endregion
    }

}
