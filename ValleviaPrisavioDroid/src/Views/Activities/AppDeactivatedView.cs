/*
 * Shows a local HTML page, whose path comes from the view model, in a WebView with JavaScript on.
 * While the view model reports the app as deactivated, Back is swallowed, so the user cannot leave
 * this screen with it.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments;
using Cirrious.MvvmCross.Droid.Fragging;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true)]
    public class AppDeactivatedView : MvxActionBarActivity
    {
        WebView _webView;
        private int _clickCount;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.AppDeactivatedView);

            _webView = FindViewById<WebView>(Resource.Id.webView);

             _webView.SetWebViewClient(new PrisavioWebViewClient());

            _webView.Settings.JavaScriptEnabled = true;

        }

        protected override void OnStart()
        {
            base.OnStart();

            string templateFilePath = GetViewModel().ContentPage;
            _webView.LoadUrl("file://" + templateFilePath);
        }

        private AppDeactivatedViewModel GetViewModel()
        {
            // The cast throws if the bound view model is of any other type.
            return (AppDeactivatedViewModel)ViewModel;
        }
        
        public override void OnBackPressed()
        {      
            if (GetViewModel().AppIsDeactivated)
            {
                // Base is not called here, so the activity stays open and the press is only
                // counted.
                _clickCount++;
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
