namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using Vallevia.Prisavio.Core.ViewModels;
    using Vallevia.Prisavio.Core.ViewModels.Full;
    using Fragments.StaticPageFragments;
    using WorkBook;
    using Toolbar = Android.Support.V7.Widget.Toolbar;

    /// <summary>
    /// The register page.
    /// </summary>
    [Activity(Label = "RegisterView", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustNothing)]
    public class RegisterView : PrisavioBaseView<RegisterViewModel>
    {
        /// <summary>
        /// This page uses NoMailToLinksWebViewClient as its web view client.
        /// </summary>
        private WebViewManager<NoMailToLinksWebViewClient> _webViewManager;

        [InjectView(Resource.Id.activity_password_request_progress_bar)]
        private ProgressBar _progressBar;

        /// <summary>
        /// Called when the activity is first created.
        /// </summary>
        /// <param name="savedInstanceState">The saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_static_page);

            // Views must be injected before use, because the progress bar is only assigned here.
            ViewInjector.AutoInjectViews(this);
            _webViewManager = new WebViewManager<NoMailToLinksWebViewClient>();
            _webViewManager.Init(this);
            // The view model receives the web view before the change handler is attached.
            ViewModel.WebView = _webViewManager.WebView;
            _webViewManager.Client.Changed += WebViewStateChnged;

            var toolbar = FindViewById<Toolbar>(Resource.Id.standard_toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        /// <summary>
        /// Webs the view state chnged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="StateChangedEventArgs"/> instance containing the event data.</param>
        private void WebViewStateChnged(object sender, StateChangedEventArgs e)
        {
            // The progress bar is hidden on every state change, and the view model is given the
            // URL the web view currently shows.
            _progressBar.Visibility = ViewStates.Gone;
            ViewModel.WebviewLoadedPage(_webViewManager.WebView.Url);
        }

        /// <summary>
        /// Called when an orientation change occurs.
        /// </summary>
        /// <param name="newConfig">The new configuration.</param>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // Orientation and screen size changes are handled in place, so the activity is not
            // recreated. The same web view is detached and then re-added to the placeholder found
            // again, which keeps the loaded page.
            _webViewManager.RemoveWebView();
            base.OnConfigurationChanged(newConfig);
            _webViewManager.Init(this);
        }

        /// <summary>
        /// Raises the save instance state event.
        /// </summary>
        /// <param name="outState">Out state.</param>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The web view state is written into the same bundle after the base state.
            _webViewManager.WebView.SaveState(outState);
        }

        /// <summary>
        /// Raises the restore instance state event.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            _webViewManager.WebView.RestoreState(savedInstanceState);
        }

        /// <summary>
        /// Called when an options item has been selected
        /// </summary>
        /// <param name="item"></param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Up button runs the view model's close command, and the call still falls through
            // to the base handler.
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                ViewModel.CloseCommand.Execute(null);
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
