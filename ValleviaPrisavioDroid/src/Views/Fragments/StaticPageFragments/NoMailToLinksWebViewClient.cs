/*
 * Web view client that keeps two kinds of URL out of the web view: those that CommonUrlManager
 * handles, and those starting with mailto. All other URLs load normally.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Cirrious.CrossCore.Droid;
using Vallevia.Prisavio.Droid.Views.WorkBook;
using Vallevia.Prisavio.Core;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments
{
    public class NoMailToLinksWebViewClient : WorkBookWebViewClient
	{
        private readonly CommonUrlManager _commonUrlManager;

        public NoMailToLinksWebViewClient()
        {
            _commonUrlManager = Cirrious.CrossCore.Mvx.IocConstruct<CommonUrlManager>();
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // The manager is asked first; returning true tells the web view the URL is taken care
            // of and must not load.
            if (_commonUrlManager.Handle(url))
            {
                return true;
            }
            
            // A mailto URL is swallowed here, and nothing opens for it.
            if (url.StartsWith("mailto"))
            {
                return true;
            }

            return false;
        }
	}
}
