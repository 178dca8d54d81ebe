/*
 * Opens http, https and mailto links in an external app through an ACTION_VIEW intent, and lets
 * all other URLs load in the web view.
 */
using Android.Content;
using Android.Webkit;
using Android.Net;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments
{
    public class PrisavioWebViewClient : WebViewClient
    {
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        { 
            if (url.StartsWith("http") || url.StartsWith("mailto"))
            { 
                Intent i = new Intent(Intent.ActionView, Uri.Parse(url)); 
                view.Context.StartActivity(i);
                return true;
            }
            return false; 
        }
    }
}
