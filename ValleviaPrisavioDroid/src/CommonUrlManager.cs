using System;
using Cirrious.MvvmCross.Plugins.WebBrowser;

namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Takes the links a web view should not open itself: web links go to the browser.
    /// </summary>
    public class CommonUrlManager
    {
        private readonly IMvxWebBrowserTask _browserTask;

        public CommonUrlManager(IMvxWebBrowserTask browserTask)
        {
            _browserTask = browserTask;
        }

        /// <summary>
        /// True when the URL was handed on, false when the web view should load it.
        /// </summary>
        public bool Handle(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _browserTask.ShowWebPage(url);
                return true;
            }

            return false;
        }
    }
}
