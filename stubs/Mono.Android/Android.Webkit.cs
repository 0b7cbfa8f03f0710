// Stand-in for Mono.Android: the Android.Webkit types the app uses. There is no browser engine: a
// WebView records the page it is asked to open (Url) and tells its clients that the page started
// and finished loading, as a device's WebView does. What the page itself does next (a link, a
// form that redirects) is the part of whoever drives the stand-in: PageNavigates(url) tells the
// clients of that navigation exactly as a page's own navigation reaches them.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup {
		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public WebViewClient WebViewClient { get; private set; }
		public WebChromeClient WebChromeClient { get; private set; }
		public string Url { get; private set; }
		public string OriginalUrl { get; private set; }
		public int Progress { get; private set; }

		public void SetWebViewClient (WebViewClient client) => WebViewClient = client;
		public void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;

		public void SetLayerType (LayerType layerType, Paint paint) { }

		public void LoadUrl (string url)
		{
			OriginalUrl = url;
			Open (url);
		}

		// Stand-in only: the page shown navigates to url (a link it follows, the redirect of a
		// form it posted); the clients hear it as on a device.
		public void PageNavigates (string url) => Open (url);

		void Open (string url)
		{
			Url = url;
			Progress = 0;
			WebViewClient?.OnPageStarted (this, url, null);
			Progress = 100;
			WebChromeClient?.OnProgressChanged (this, 100);
			WebViewClient?.OnPageFinished (this, url);
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object {
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool UseWideViewPort { get; set; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object {
		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual void OnLoadResource (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;
		public virtual void OnReceivedError (WebView view, IWebResourceRequest request, WebResourceError error) { }
		public virtual void OnReceivedHttpError (WebView view, IWebResourceRequest request, WebResourceResponse errorResponse) { }
		public virtual void OnReceivedSslError (WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) => handler?.Cancel ();
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public class WebChromeClient : Java.Lang.Object {
		public virtual void OnProgressChanged (WebView view, int newProgress) { }
	}

	[Register ("android/webkit/WebResourceRequest", DoNotGenerateAcw = true)]
	public interface IWebResourceRequest : IJavaObject {
		Android.Net.Uri Url { get; }
	}

	[Register ("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
	public class WebResourceError : Java.Lang.Object {
	}

	[Register ("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
	public class WebResourceResponse : Java.Lang.Object {
	}

	[Register ("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
	public class SslErrorHandler : Java.Lang.Object {
		public virtual void Cancel () { }
	}
}
