/*
 * Keeps one web view per manager and moves it into and out of a placeholder frame, so the same
 * view and its page outlive a layout rebuild. Init finds the placeholder, builds and configures
 * the view and its client on the first call only, then attaches it; RemoveWebView detaches it so a
 * later Init can attach it to a new placeholder. Destroy clears both clients, loads an empty page
 * and drops the view, so the next Init would build a new one.
 */
namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.Util;
    using Android.Webkit;
    using Android.Widget;
    using Java.Interop;
    using Views.WorkBook;
    using Object = Java.Lang.Object;

    /// <summary>
    /// The web view manager.
    /// </summary>
    public class WebViewManager<T> where T : WebViewClient, new()
    {
        private FrameLayout _webViewPlaceholder;
        public WorkBookWebView WebView { get; private set; }
        public T Client { get; private set; }

        /// <summary>
        /// Public and read on every Init, so a caller can point Init at another placeholder id
        /// beforehand.
        /// </summary>
        public int WebViewHolderResourceId = Resource.Id.webViewPlaceholder;

        /// <summary>
        /// Initializes the manager.
        /// </summary>
        /// <param name="activity">The activity for the web view.</param>
        public void Init(Activity activity)
        {
            _webViewPlaceholder = activity.FindViewById<FrameLayout>(WebViewHolderResourceId);
            // Thrown when the activity's current layout has no such placeholder, e.g. if Init runs
            // before the content view is set.
            if (_webViewPlaceholder == null)
                throw new Exception("WebViewPlaceHolder was not found");
            if (WebView == null)
            {
                WebView = new WorkBookWebView(activity);
                Client = new T();
                WebView.SetWebChromeClient(new WorkBookWebViewChromeClient());
                WebView.SetWebViewClient(Client);
                WebView.Settings.DefaultZoom = WebSettings.ZoomDensity.Far;
                WebView.Settings.SetSupportZoom(false);
                WebView.Settings.BuiltInZoomControls = false;
                WebView.Settings.DisplayZoomControls = false;
                WebView.Settings.JavaScriptEnabled = true;
                WebView.Settings.AllowFileAccessFromFileURLs = true;
                WebView.Settings.AllowContentAccess = true;
                WebView.Settings.AllowUniversalAccessFromFileURLs = false;
                WebView.Settings.AllowFileAccess = true;
                WebView.Settings.DatabaseEnabled = true;
                WebView.Settings.DomStorageEnabled = true;
                WebView.Settings.SetLayoutAlgorithm(WebSettings.LayoutAlgorithm.NarrowColumns);
                WebView.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
                WebView.Settings.SetPluginState(WebSettings.PluginState.OnDemand);
                WebView.Settings.DatabasePath = "/data/data/" + activity.PackageName + "/databases/";
                WebView.SetPadding(0, 0, 0, 0);
            }

            // Android rejects a view that already has a parent, so RemoveWebView must run before a
            // repeated Init.
            _webViewPlaceholder.AddView(WebView);
        }

        public void RemoveWebView()
        {
            if (WebView != null)
            {
                // Removes the view from the placeholder found by the last Init.
                _webViewPlaceholder.RemoveView(WebView);
            }
        }

        public void Destroy()
        {
            if (WebView == null)
            {
                return;
            }

            WebView.SetWebChromeClient(null);
            WebView.SetWebViewClient(null);
            WebView.LoadData(string.Empty, "text/plain", "UTF8");
            WebView = null;
        }
    }
}
