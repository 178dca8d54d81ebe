using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Webkit;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments
{
    /// <summary>
    /// Shows the local file that the view model provides in a WebView with JavaScript on.
    /// </summary>
    public class StaticPageFragment<T> : MvxFragment<T> where T : StaticPageViewModel
    {
        WebView _webView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.FragmentStaticPage, null);

            _webView = view.FindViewById<WebView>(Resource.Id.prisavio_webView);
            _webView.SetWebViewClient(new PrisavioWebViewClient());
            _webView.Settings.JavaScriptEnabled = true;
            return view;
        }

        /// <summary>
        /// async void: the file path is awaited and then loaded, so the page appears after OnStart
        /// has returned.
        /// </summary>
        public override async void OnStart()
        {
            base.OnStart();

            var file = await ViewModel.GetStaticPage();
            // GetStaticPage must give an absolute path, because it is turned into a file URL.
            _webView.LoadUrl("file://" + file);
        }
    }
}
