using System;
using Android.Content;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Plugins.WebBrowser;

namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Takes the links a web view should not open itself: mail and phone links go to their apps,
    /// web links to the browser.
    /// </summary>
    public class CommonUrlManager
    {
        private readonly IMvxWebBrowserTask _browserTask;
        private readonly IMvxAndroidCurrentTopActivity _topActivity;

        public CommonUrlManager(IMvxWebBrowserTask browserTask, IMvxAndroidCurrentTopActivity topActivity)
        {
            _browserTask = browserTask;
            _topActivity = topActivity;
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

            if (url.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
            {
                return Start(new Intent(Intent.ActionSendto, Android.Net.Uri.Parse(url)));
            }

            if (url.StartsWith("tel:", StringComparison.OrdinalIgnoreCase))
            {
                return Start(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
            }

            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                _browserTask.ShowWebPage(url);
                return true;
            }

            return false;
        }

        private bool Start(Intent intent)
        {
            var activity = _topActivity.Activity;
            if (activity == null)
            {
                return false;
            }

            activity.StartActivity(intent);
            return true;
        }
    }
}
