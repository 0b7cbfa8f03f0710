/*
 * Provides web client callbacks that watch navigation and raise events when a page URL matches a
 * configured prefix or substring. Each event starts with an empty delegate, so raising it with no
 * subscribers does nothing rather than throwing. The two WebViewClient subclasses cancel any page
 * load that reports an SSL error.
 */
using Android.Graphics;
using Android.Webkit;
using MibeNix.Wrappers;


namespace MibeNix.Droid.Fragments.Utils
{

    /// <summary>
    /// Reports navigation from progress updates instead of page starts.
    /// </summary>
    public class CustomChromeWebViewClient : WebChromeClient
    {
        public delegate void IsNavigatedDelegate(string response);

        // Define an Event based on the above Delegate
        public event IsNavigatedDelegate IsNavigated = delegate { };
        public string BackUrl = "http://wallet.payments.example:8880/wallet/test.html";

        public override void OnProgressChanged(WebView view, int newProgress)
        {
            // OriginalUrl is lower-cased before the substring test, so any letter case matches. A
            // null URL yields false through the ?? operator. The event fires on every progress
            // change while the URL matches, so subscribers can receive it several times per page.
            if(view.OriginalUrl?.ToLower().Contains("payments.example") ?? false)
            {
                IsNavigated("payments.example");
            }

            base.OnProgressChanged(view, newProgress);
        }
    }

    /// <summary>
    /// Watches page starts against two fixed URL prefixes and raises one event for each.
    /// </summary>
    public class CustomWebViewClient : WebViewClient
    {
        public delegate void IsNavigatedDelegate(string response);
        public string BackUrl = "http://wallet.payments.example:8880/wallet/test.html";
        public string BackUrlLorbeDex = "https://ewallet.lender.example/exit";

        // Define an Event based on the above Delegate
        public event IsNavigatedDelegate IsNavigated = delegate { };
        public event IsNavigatedDelegate IsNavigatedFromLorbeDex = delegate { };

        /// <summary>
        /// Exceptions, including those thrown by event subscribers, are swallowed here. For an
        /// empty or null URL neither the events nor the base method run.
        /// </summary>
        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            try
            {
                string URLs = url;

                if (!string.IsNullOrEmpty(URLs))
                {
                    // The match is a plain case-sensitive prefix test. A URL with extra path or
                    // query text after the prefix still matches.
                    if (URLs.ToString().StartsWith(BackUrl))
                    {
                        IsNavigated(URLs);
                    }

                    if (URLs.ToString().StartsWith(BackUrlLorbeDex))
                    {
                        IsNavigatedFromLorbeDex(URLs);
                    }
                    // The base call runs after the events, so a subscriber that throws also stops
                    // it.
                    base.OnPageStarted(view, url, favicon);

                }
            }
            catch { }
        }

        /// <summary>
        /// Cancelling makes the WebView abort the load instead of proceeding past the certificate
        /// problem.
        /// </summary>
        public override void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error)
        {
            handler.Cancel();
        }

    }

    /// <summary>
    /// Raises IsNavigated for page starts on the configured server until the first load error.
    /// After that it only reports errors.
    /// </summary>
    public class CustomWebViewClientNotifications : WebViewClient
    {
        public delegate void IsNavigatedDelegate(string response);

        public delegate void HasError();

        private string URL { get; }

        // Define an Event based on the above Delegate
        public event IsNavigatedDelegate IsNavigated = delegate { };

        public event HasError HasErrors = delegate { };

        /// <summary>
        /// Once set by either error callback it stays true, so IsNavigated is suppressed for the
        /// rest of this instance's life.
        /// </summary>
        public bool ErrorOccured = false;

        public ServiceWrapper serviceWrapper = new ServiceWrapper();

        public CustomWebViewClientNotifications()
        {
            // The prefix is built once, at construction, from the wrapper's Server value, so a
            // later change to Server does not affect it.
            URL = "http://" + serviceWrapper.Server + ":8880";
        }


        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            try
            {
                string URLs = url;

                if (!string.IsNullOrEmpty(URLs))
                {
                    if (URLs.ToString().StartsWith(URL) && !ErrorOccured)
                    {
                        IsNavigated(URLs);
                    }

                }
            }
            catch { }
        }

        public override void OnLoadResource(WebView view, string url)
        {
            base.OnLoadResource(view, url);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return base.ShouldOverrideUrlLoading(view, request);
        }

        /// <summary>
        /// HasErrors is raised on every error, and the flag is set after the handlers run. Any
        /// resource failure counts, not only the main page.
        /// </summary>
        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            HasErrors();
            ErrorOccured = true;
        }

        public override void OnReceivedHttpError(WebView view, IWebResourceRequest request, WebResourceResponse errorResponse)
        {
            HasErrors();
            ErrorOccured = true;
        }

        public override void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error)
        {
            handler.Cancel();
        }
    }
}
