namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using System;
    using System.Collections.Generic;
    using Cirrious.CrossCore;
    using Cirrious.MvvmCross.Droid.Fragging.Fragments;
    using Vallevia.Prisavio.Core.Services.Interfaces;
    using Vallevia.Prisavio.Droid.Services;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Support.V4.App;
    using Android.Support.V4.Widget;
    using Android.Support.V7.App;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using Core.ViewModels.Full;
    using Fragments;
    using Fragments.StartPageFragments;
    using ActionBarDrawerToggle = Android.Support.V7.App.ActionBarDrawerToggle;
    using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;
    using Toolbar = Android.Support.V7.Widget.Toolbar;

    /// <summary>
    /// The start activity.
    /// </summary>
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true, WindowSoftInputMode = SoftInput.AdjustResize)]
    [IntentFilter(new[] { Intent.ActionView }, DataMimeType = "application/pdf", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class StartActivity : PrisavioBaseView<StartViewModel>, IStartView
    {
        [InjectView(Resource.Id.standard_toolbar)]
        private Toolbar _toolbar;

        [InjectView(Resource.Id.activity_start_drawer)]
        private DrawerLayout _drawer;

        [InjectView(Resource.Id.width_container)]
        private ViewGroup _drawerContent;

        [InjectView(Resource.Id.activity_contact_arrow)]
        private View _menuLoginButton;

        [InjectView(Resource.Id.activity_start_menu_logout)]
        private View _menuLogoutButton;
        
        [InjectView(Resource.Id.main_fragment_frame)]
        private FrameLayout _mainFragmentFrame;

        [InjectView(Resource.Id.tabs_linear_layout)]
        private LinearLayout _tabsLinearLayout;

        private ActionBarDrawerToggle _drawerToggle;
        private int _lastShownFragmentIndex;
        // These are content URIs already imported by this activity, kept in its saved state, so
        // neither the check on each resume nor a recreated activity (e.g. after turning the
        // device) imports the same shared PDF twice.
        private readonly List<string> _importedContent = new List<string>();

        private const string Startviewlatestbooksfragment = "StartViewLatestBooksFragment";
        private const string Startviewallproductsfragment = "StartViewAllProductsFragment";
        private const string Startviewproductactionsfragment = "StartViewProductActionsFragment";

        // This flag is static, so it lasts for the whole process and not only one activity
        // instance.
        private static bool HockeyRegistered;

        // Async void, so a failure while importing is caught here; the URI is then forgotten and
        // the next resume tries again.
        private async void CheckIntent()
        {
            // Only view intents are handled, which matches the PDF intent filter above.
            if (Intent.Action == Intent.ActionView)
            {
                // The URI string is the de-duplication key.
                var content = Intent.Data.ToString();
                if (_importedContent.Contains(content))
                {
                    return;
                }

                _importedContent.Add(content);
                try
                {
                    // The shared content is copied to a file first, and that path is then imported
                    // as a notebook.
                    var filepath = Mvx.IocConstruct<DroidSharingService>().ImportFromContent(this, Intent);
                    await Mvx.Resolve<INoteBookService>().ImportNotebook(filepath);
                }
                catch (Exception e)
                {
                    _importedContent.Remove(content);
                    Mvx.Error("StartActivity CheckIntent: import of {0} failed - {1}", content, e.Message);
                }
            }
        }

        /// <summary>
        /// The app has been started or returns from the background.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        protected override void OnCreate(Bundle bundle)
        {
            // The saved tab index is read before base.OnCreate so the right tab is restored; a
            // missing key gives 0.
            if (bundle != null)
            {
                _lastShownFragmentIndex = bundle.GetInt("_lastShownFragmentIndex", 0);
                _importedContent.AddRange(bundle.GetStringArrayList("_importedContent"));
            }

            base.OnCreate(bundle);
            ViewModel.StartView = this;

            ViewInjector.AutoInjectViews(this);

            // Both drawer descriptions use the same up-description string.
            _drawerToggle = new ActionBarDrawerToggle(this, _drawer, _toolbar, Resource.String.abc_action_bar_up_description,
                Resource.String.abc_action_bar_up_description);

            _drawer.SetDrawerListener(_drawerToggle);

            SetSupportActionBar(_toolbar);

            // This runs here and again in OnResume; the list of imported content stops a second
            // import of the same intent.
            CheckIntent();

            // This only marks the flag. It is set once per process when crash analytics is
            // enabled.
            if (!HockeyRegistered && Mvx.Resolve<ISettings>().CrashAnalyticsEnabled)
            {
                HockeyRegistered = true;
            }
        }

        /// <summary>
        /// The PDF picked for import (ProductActionsViewModel) comes back here.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            DroidSharingService.OnActivityResult(this, requestCode, resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Pausing the activity.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            CloseDrawerIfOpen();
            // The handlers are removed on pause and added again in OnResume, so they stay paired
            // and never stack up.
            UnregisterEventListeners();
        }

        /// <summary>
        /// Hibernates the activity.
        /// </summary>
        /// <param name="outState">The bundle.</param>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            // The tab index and the imported URIs are written before the base call, so they are
            // stored with the activity state.
            outState.PutInt("_lastShownFragmentIndex", _lastShownFragmentIndex);
            outState.PutStringArrayList("_importedContent", _importedContent);
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Resumes the activity.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            CloseDrawerIfOpen();
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            _drawerToggle.SyncState();
            SupportInvalidateOptionsMenu();

            RegisterEventListeners();
            // The last tab is shown again on every resume.
            ShowFragment(_lastShownFragmentIndex);

            CheckIntent();
        }

        /// <summary>
        /// Called when the activity is post resumed.
        /// </summary>
        protected override async void OnPostResume()
        {
            base.OnPostResume();

            // This runs after every resume, not only the first.
            await ViewModel.ManualStart();
        }

        /// <summary>
        /// Closes the drawer if open.
        /// </summary>
        public void CloseDrawerIfOpen()
        {
            if (_drawer.IsDrawerOpen(_drawerContent))
            {
                _drawer.CloseDrawer(_drawerContent);
            }
        }

        /// <summary>
        /// Toggles the drawer.
        /// </summary>
        public void ToggleDrawer()
        {
            if (_drawer.IsDrawerOpen(_drawerContent))
            {
                _drawer.CloseDrawer(_drawerContent);
            }
            else
            {
                _drawer.OpenDrawer(_drawerContent);
            }
        }

        /// <summary>
        /// Called when the options menu should be created.
        /// </summary>
        /// <param name="menu">The menu.</param>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The menu is inflated into the toolbar instead of the given menu; returning true
            // keeps the menu shown.
            _toolbar.InflateMenu(Resource.Menu.activity_start);
            _toolbar.SetCollapsible(false);
            return true;
        }

        /// <summary>
        /// Called when an item in the options menu has been selected.
        /// </summary>
        /// <param name="item">The selected item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    ToggleDrawer();
                    break;

                case Resource.Id.activity_start_search_option:
                    ViewModel.SearchCommand.Execute(null);
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Shows the tutorial slides.
        /// </summary>
        public void ShowTutorialSlides()
        {
            // Only an existing tutorial fragment stops a new one, so repeated calls do not stack
            // slides.
            var existing = SupportFragmentManager.FindFragmentById(Resource.Id.activity_start_container) as FirstStartTutorialFragment;
            if (existing != null)
            {
                return;
            }

            // Create new fragment and transaction
            FirstStartTutorialFragment newFragment = new FirstStartTutorialFragment();
            FragmentTransaction transaction = SupportFragmentManager.BeginTransaction();

            // Animation
            transaction.SetCustomAnimations(Resource.Animation.slide_up, Resource.Animation.slide_down);

            // Replace and Commit
            transaction.Replace(Resource.Id.activity_start_container, newFragment);
            transaction.Commit();
        }

        /// <summary>
        /// Hides the tutorial slides.
        /// </summary>
        public void HideTutorialSlides()
        {
            // Whatever fragment is in the container gets removed, not only the tutorial fragment.
            var existing = SupportFragmentManager.FindFragmentById(Resource.Id.activity_start_container);
            if (existing == null)
            {
                return;
            }

            // New transaction
            FragmentTransaction transaction = SupportFragmentManager.BeginTransaction();

            // Animation
            transaction.SetCustomAnimations(Resource.Animation.slide_up, Resource.Animation.slide_down);

            // Delete and commit
            transaction.Remove(existing);
            transaction.Commit();
        }

        /// <summary>
        /// Registers the event listeners.
        /// </summary>
        private void RegisterEventListeners()
        {
            _menuLoginButton.Click += MenuLoginButtonOnClick;
            _menuLogoutButton.Click += MenuLogoutButtonOnClick;
        }

        /// <summary>
        /// Unregisters the event listeners.
        /// </summary>
        private void UnregisterEventListeners()
        {
            _menuLoginButton.Click -= MenuLoginButtonOnClick;
            _menuLogoutButton.Click -= MenuLogoutButtonOnClick;
        }

        /// <summary>
        /// Handles the login button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The event args.</param>
        private void MenuLoginButtonOnClick(object sender, EventArgs eventArgs)
        {
            CloseDrawerIfOpen();
            ViewModel.Menu.LoginCommand.Execute(null);
        }

        /// <summary>
        /// Handles the logout button click.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The event args.</param>
        private void MenuLogoutButtonOnClick(object sender, EventArgs eventArgs)
        {
            // Unlike login, logout does not close the drawer first.
            ViewModel.LogoutCommand.Execute(null);
        }

        /// <summary>
        /// Adds the fragment.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="frag">The frag.</param>
        /// <param name="tag">The tag.</param>
        private void AddFragment<T>(T frag, string tag) where T : MvxFragment
        {
            try
            {
                FragmentTransaction trans = SupportFragmentManager.BeginTransaction();

                // Tab fragments stay off the back stack: the others are only hidden, so popping one
                // would leave the frame empty, and back leaves the activity instead.
                trans.Add(Resource.Id.main_fragment_frame, frag, tag);

                trans.Commit();

                // Pending transactions are executed right away so the fragment and its view exist
                // for the next lookup by tag. IllegalStateException, for example after state was
                // saved, is only logged.
                SupportFragmentManager.ExecutePendingTransactions();
            }
            catch (Java.Lang.IllegalStateException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Shows the fragment.
        /// </summary>
        /// <typeparam name="T">Type type of the fragment.</typeparam>
        /// <param name="frag">The frag.</param>
        /// <param name="tag">The tag.</param>
        private void ShowFragment<T>(T frag, string tag) where T : MvxFragment
        {
            // Existing fragments are reused by showing their view again instead of replacing them.
            frag.View.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Shows a fragment by its index.
        /// </summary>
        /// <param name="index">The index of the fragment.</param>
        private void ShowFragment(int index)
        {
            // Indices other than 0 to 2 show nothing.
            if (index == 0)
            {
                ShowLatestProducts();
            }

            if (index == 1)
            {
                ShowAllProducts();
            }

            if (index == 2)
            {
                ShowProductActions();
            }
        }

        /// <summary>
        /// Shows a fragment.
        /// </summary>
        /// <typeparam name="T">Type type of the fragment.</typeparam>
        /// <param name="tag">The tag.</param>
        /// <param name="index"></param>
        private void ShowFragment<T>(string tag, int index) where T : MvxFragment, new()
        {
            // The fragment is created and added only the first time, when no fragment with this
            // tag is found.
            var frag = SupportFragmentManager.FindFragmentByTag(tag) as T;
            if (frag == null)
            {
                frag = new T();
                AddFragment(frag, tag);
            }
            else
            {
                ShowFragment(frag, tag);
            }

            MarkTab(index);
        }

        /// <summary>
        /// Hides a fragment by tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        private void HideByTag(string tag)
        {
            var frag = SupportFragmentManager.FindFragmentByTag(tag);
            if (frag != null)
            {
                frag.View.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shows the fragment for all latest products.
        /// </summary>
        public void ShowLatestProducts()
        {
            // All three tabs are hidden first, then the chosen one is shown and its view model
            // selected.
            HideByTag(Startviewlatestbooksfragment);
            HideByTag(Startviewallproductsfragment);
            HideByTag(Startviewproductactionsfragment);
            ShowFragment<StartViewLatestBooksFragment>(Startviewlatestbooksfragment, 0);
            ViewModel.SelectChildViewModels(ViewModel.LatestProductsViewModel);
        }

        /// <summary>
        /// Shows the fragment for all other products.
        /// </summary>
        public void ShowAllProducts()
        {
            HideByTag(Startviewlatestbooksfragment);
            HideByTag(Startviewallproductsfragment);
            HideByTag(Startviewproductactionsfragment);
            ShowFragment<StartViewAllProductsFragment>(Startviewallproductsfragment, 1);
            ViewModel.SelectChildViewModels(ViewModel.AllProductsViewModel);
            
        }

        /// <summary>
        /// Shows the fragment for all local cloud products.
        /// </summary>
        public void ShowProductActions()
        {
            HideByTag(Startviewlatestbooksfragment);
            HideByTag(Startviewallproductsfragment);
            HideByTag(Startviewproductactionsfragment);
            ShowFragment<StartViewProductActionsFragment>(Startviewproductactionsfragment, 2);
            ViewModel.SelectChildViewModels(ViewModel.ProductActionsViewModel);
        }

        /// <summary>
        /// Closes the drawer.
        /// </summary>
        public void CloseDrawer()
        {
            CloseDrawerIfOpen();
        }

        /// <summary>
        /// Marks the tab @ index.
        /// </summary>
        /// <param name="index">The index.</param>
        private void MarkTab(int index)
        {
            // Every tab is cleared before the chosen one is marked.
            int count = 3;
            // ZAHL DER TABS

            _lastShownFragmentIndex = index;
            for (int i = 0; i < count; i++)
            {
                ((LinearLayout)_tabsLinearLayout.GetChildAt(i)).GetChildAt(1)
                    .SetBackgroundColor(Resources.GetColor(global::Android.Resource.Color.Transparent));
            }

            ((LinearLayout)_tabsLinearLayout.GetChildAt(index)).GetChildAt(1)
                .SetBackgroundColor(Resources.GetColor(global::Android.Resource.Color.White));
        }

        /// <summary>
        /// Called when the back button has been pressed.
        /// </summary>
        public override void OnBackPressed()
        {
            // Back closes the drawer first, then the product options, and only after that leaves
            // the activity.
            if (_drawer.IsDrawerOpen(_drawerContent))
            {
                CloseDrawerIfOpen();
            }
            else if (ViewModel.OptionsProductExists)
            {
                ViewModel.HideOptionsProductCommand.Execute(null);
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
