// Stand-in for Mono.Android (Xamarin.Android), Android.Webkit: a web view that records what it is asked to load and tells its client; no page is fetched or run.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	public partial class WebView : ViewGroup
	{
		WebViewClient client;
		WebChromeClient chromeClient;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get; private set; }
		public int Progress { get; private set; }

		public virtual void SetWebViewClient (WebViewClient client) { this.client = client; }
		public virtual void SetWebChromeClient (WebChromeClient client) { chromeClient = client; }

		// The page "loads" at once: the client hears OnPageStarted and OnPageFinished.
		public virtual void LoadUrl (string url)
		{
			Url = url;
			Progress = 0;
			client?.OnPageStarted (this, url, null);
			Progress = 100;
			// Progress jumps from 0 straight to 100 with a single report, while Android's WebView
			// reports progress in steps as the page comes in.
			chromeClient?.OnProgressChanged (this, 100);
			client?.OnPageFinished (this, url);
		}

		public virtual void LoadUrl (string url, IDictionary<string, string> additionalHttpHeaders)
		{
			// The extra headers are ignored here, while Android sends them with the request.
			LoadUrl (url);
		}

		public virtual void LoadData (string data, string mimeType, string encoding)
		{
			// The encoding is ignored, so base64 data is not marked as such, unlike Android, which
			// treats an encoding of "base64" that way.
			LoadUrl ("data:" + mimeType + "," + data);
		}

		// No script runs: the callback hears "null", as for a script without a result.
		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			resultCallback?.OnReceiveValue (new Java.Lang.String ("null"));
		}

		public virtual WebBackForwardList SaveState (Bundle outState)
		{
			// Only the current URL is kept, while Android saves the whole back/forward history;
			// the list returned here is always empty.
			outState?.PutString ("android:webview:url", Url);
			return new WebBackForwardList ();
		}

		public virtual WebBackForwardList RestoreState (Bundle inState)
		{
			var url = inState?.GetString ("android:webview:url");
			if (url == null)
				return null;
			Url = url;
			return new WebBackForwardList ();
		}

		public virtual void Destroy () { }
	}

	public partial class WebBackForwardList : Java.Lang.Object
	{
	}

	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) { return false; }
		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
	}

	public partial class WebChromeClient : Java.Lang.Object
	{
		public virtual void OnProgressChanged (WebView view, int newProgress) { }
	}

	public partial interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	public partial class WebSettings : Java.Lang.Object
	{
		internal WebSettings () { }

		public bool JavaScriptEnabled { get; set; }
		public bool AllowContentAccess { get; set; } = true;
		public bool AllowFileAccess { get; set; } = true;
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool DisplayZoomControls { get; set; } = true;
		public bool DatabaseEnabled { get; set; }
		public string DatabasePath { get; set; }
		public bool DomStorageEnabled { get; set; }
		public ZoomDensity DefaultZoom { get; set; } = ZoomDensity.Medium;
		public bool SupportZoom { get; private set; } = true;

		public void SetSupportZoom (bool support) { SupportZoom = support; }
		public void SetLayoutAlgorithm (LayoutAlgorithm l) { }
		public void SetRenderPriority (RenderPriority priority) { }
		public void SetPluginState (PluginState state) { }

		public sealed partial class ZoomDensity : Java.Lang.Object
		{
			public static readonly ZoomDensity Far = new ZoomDensity ();
			public static readonly ZoomDensity Medium = new ZoomDensity ();
			public static readonly ZoomDensity Close = new ZoomDensity ();
		}

		public sealed partial class LayoutAlgorithm : Java.Lang.Object
		{
			public static readonly LayoutAlgorithm Normal = new LayoutAlgorithm ();
			public static readonly LayoutAlgorithm SingleColumn = new LayoutAlgorithm ();
			public static readonly LayoutAlgorithm NarrowColumns = new LayoutAlgorithm ();
			public static readonly LayoutAlgorithm TextAutosizing = new LayoutAlgorithm ();
		}

		public sealed partial class RenderPriority : Java.Lang.Object
		{
			public static readonly RenderPriority Normal = new RenderPriority ();
			public static readonly RenderPriority High = new RenderPriority ();
			public static readonly RenderPriority Low = new RenderPriority ();
		}

		public sealed partial class PluginState : Java.Lang.Object
		{
			public static readonly PluginState On = new PluginState ();
			public static readonly PluginState OnDemand = new PluginState ();
			public static readonly PluginState Off = new PluginState ();
		}
	}
}
