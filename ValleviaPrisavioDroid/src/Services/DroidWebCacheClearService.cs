/*
 * Clears web local storage by loading an empty local HTML page into a WebView built on the current
 * top activity. It runs localStorage.clear() once that page reports a state change. Clear creates
 * the page file if needed, then configures and loads the view. ClientOnChanged runs the script and
 * unsubscribes. OnReceiveValue receives the script result, detaches the clients and drops the
 * view. Only one view is held at a time, so a second Clear replaces the first.
 */
using System;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Droid.Views.WorkBook;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Plugins.File;
using Java.IO;
using Console = System.Console;
using Android.Webkit;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Class that clears the Workbook web view local storage.
    /// Solution was taken from: http://stackoverflow.com/a/21425768/2117089
    /// </summary>
    public class DroidWebCacheClearService : Java.Lang.Object, IWebCacheClearService, IValueCallback
    {
        private readonly ISettings _settings;
        private readonly IMvxFileStore _fileStore;
        /// <summary>
        /// Kept from Clear until OnReceiveValue, where it is detached and set to null.
        /// </summary>
        private WorkBookWebView _webView;
        private string _pathToHtml;

        public DroidWebCacheClearService(ISettings settings, IMvxFileStore fileStore)
        {
            _settings = settings;
            _fileStore = fileStore;
        }

        private Android.App.Activity GetCurrentActivity()
        {
            return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
        }

        public async void Clear()
        {
            var activity = GetCurrentActivity();

            var path = await _settings.GetAppDataFolder(AppDataFolders.WorkBooksFolder);
            // The page is an empty file in the workbooks data folder. It gives the WebView a file
            // URL to load, so the script has a page to run on.
            _pathToHtml = path + "/mock.html";
            _fileStore.EnsureFolderExists(path);

            if (!_fileStore.Exists(_pathToHtml))
            {
                _fileStore.WriteFile(_pathToHtml, string.Empty);
            }

            _webView = new WorkBookWebView(activity);
            var client = new WorkBookWebViewClient();
            client.Changed += ClientOnChanged;
            _webView.SetWebChromeClient(new WorkBookWebViewChromeClient());
            _webView.SetWebViewClient(client);

            _webView.Settings.DefaultZoom = Android.Webkit.WebSettings.ZoomDensity.Far;
            _webView.Settings.SetSupportZoom(false);
            _webView.Settings.BuiltInZoomControls = false;
            _webView.Settings.DisplayZoomControls = false;
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.AllowFileAccessFromFileURLs = true;
            _webView.Settings.AllowContentAccess = true;
            _webView.Settings.AllowUniversalAccessFromFileURLs = true;
            _webView.Settings.AllowFileAccess = true;
            _webView.Settings.DatabaseEnabled = true;
            _webView.Settings.DomStorageEnabled = true;
            _webView.Settings.SetRenderPriority(Android.Webkit.WebSettings.RenderPriority.High);
            _webView.Settings.SetPluginState(Android.Webkit.WebSettings.PluginState.OnDemand);
            // DOM storage, databases and a database path under the app's databases folder are
            // enabled so the page has local storage to clear.
            _webView.Settings.DatabasePath = "/data/data/" + activity.PackageName + "/databases/";

            _webView.LoadUrl("file://" + _pathToHtml);
        }

        private void ClientOnChanged(object sender, StateChangedEventArgs e)
        {
            try
            {
                // Changed may fire for other states or URLs. Only a change while the empty page is
                // loaded runs the script.
                if (_webView.Url != "file://" + _pathToHtml){
                    return;
                }

                // This object is passed as the callback, so the result arrives in OnReceiveValue.
                _webView.EvaluateJavascript("localStorage.clear();", this);

                ((WorkBookWebViewClient) sender).Changed -= ClientOnChanged;
            }
            catch (Exception ex)
            {
                Mvx.Error(ex.Message);
            }
        }

        #region IDisposable

        public new void Dispose()
        {
            
        }

        #endregion

        public void OnReceiveValue(Java.Lang.Object value)
        {
            // A callback that comes after the view has been dropped returns early.
            if (this._webView == null)
            {
                return;
            }
            this._webView.SetWebChromeClient(null);
            this._webView.SetWebViewClient(null);
            this._webView = null;
        }
    }
}
