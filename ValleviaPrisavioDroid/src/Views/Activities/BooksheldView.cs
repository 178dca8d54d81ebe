/*
 * Runs the bookshelf screen: a paged view of book lists with tab labels, a navigation drawer
 * holding login and logout entries, and a floating button that switches pages and slides across
 * the screen as the pager scrolls. OnCreate injects the views and builds the adapter and drawer
 * toggle, and OnResume reads the display metrics that the width and button-position math divide
 * by. Event handlers are attached in OnResume and detached in OnPause, so each resume leaves
 * exactly one subscription per event. Tab changes requested in code use a slow scroll factor,
 * which page selection and OnPostResume put back to normal.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using com.refractored.fab;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Extensions;
using Vallevia.Prisavio.Droid.Views.Adapters;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Java.Lang;
using Debug = System.Diagnostics.Debug;
using Math = System.Math;

#endregion

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    /// <summary>
    ///     Bookshelf of the prisavio app. this view shows the 2 tabs (my books, and all books), the drawer with login/logout
    ///     and a floating button to switch between the tabs
    /// </summary>
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true,
            WindowSoftInputMode = SoftInput.AdjustResize)]
    public class BooksheldView : PrisavioBaseView<BookshelfViewModel>
    {
        #region Widgets

        /// <summary>
        /// Filled by AutoInjectViews in OnCreate from the layout ids; every injected widget is null
        /// before that call.
        /// </summary>
        [InjectView(Resource.Id.drawer_layout)] private DrawerLayout _drawer;

        [InjectView(Resource.Id.venga_viewpager_books)] private SlowViewPager _viewPager;

        [InjectView(Resource.Id.drawer_content)] private ViewGroup _drawerContent;

        [InjectView(Resource.Id.showMyBooksTextView)] private TextView _showMyBooksTextView;

        [InjectView(Resource.Id.showAllBooksTextView)] private TextView _showAllBooksTextView;

        [InjectView(Resource.Id.venga_floating_button_options)] private FloatingActionButton _toggleBookshelfFloatingButton;

        [InjectView(Resource.Id.toolbar)] private Android.Support.V7.Widget.Toolbar _toolbar;

        [InjectView(Resource.Id.drawer_linear_layout)] private LinearLayout _menuTextLinearLayout;

        [InjectView(Resource.Id.drawer_button_login)] private View _menuLoginButton;

        [InjectView(Resource.Id.drawer_button_logout)] private View _menuLogoutButton;

        #endregion

        #region Constants

        /// <summary>
        /// Scroll duration multipliers passed to the pager: tab switches made in code animate five
        /// times slower than a normal swipe.
        /// </summary>
        private const int SlowScrollSpeed = 5;
        private const int NormalScrollSpeed = 1;

        #endregion

        #region Private Members

        private ActionBarDrawerToggle _drawerToggle;
        /// <summary>
        /// Set in OnResume; BookshelfWidth and AdjustButtonPosition read it, so neither may run
        /// before the first resume.
        /// </summary>
        private DisplayMetrics _metrics;
        private InputMethodManager _inputMethodManager;

        /// <summary>
        /// When false, OnCreateOptionsMenu hides the sync action.
        /// </summary>
        private bool _syncIconVisible = true;

        #endregion

        #region Overrides of PrisavioBaseView<BookshelfViewModel>

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Must precede every widget access below, since the fields are assigned here.
            this.AutoInjectViews();
            _toolbar.Title = "prisavio";

            _inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);

            _viewPager.Adapter = new BookshelfAdapter(SupportFragmentManager);

            // The toggle doubles as the drawer listener, so opening or closing the drawer also
            // animates the toolbar's home indicator.
            _drawerToggle = new ActionBarDrawerToggle(this, _drawer, _toolbar, Resource.String.open, Resource.String.close);
            _drawer.SetDrawerListener(_drawerToggle);

            _showMyBooksTextView.Text = ViewModel.TextSource.GetText("MyBooks");
            _showAllBooksTextView.Text = "Beta-Buchansicht";
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A login change rebuilds the toolbar menu through OnCreateOptionsMenu.
            if (e.PropertyName.Equals(nameof(ViewModel.LoggedIn)))
            {
                SupportInvalidateOptionsMenu();
            }
        }

        private void ViewPagerPageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Syncs the floating button icon and tab underline with the page just shown, whether
            // it was reached by swiping or from code.
            if (IsMyBooksVisible())
            {
                ShowMyBooks();
            }
            else
            {
                ShowAllBooks();
            }

            // Runs after the Show call so its slow factor applies only to its own transition and
            // later swipes scroll at normal speed.
            _viewPager.SetScrollDurationFactor(NormalScrollSpeed);
        }

        protected override void OnDestroy()
        {
            _viewPager.Adapter.Dispose();
            _viewPager.Dispose();

            base.OnDestroy();

            System.GC.Collect();
        }

        private void ShowMyBooks()
        {
            // Slows the animated SetCurrentItem; ViewPagerPageSelected restores normal speed when
            // the page lands.
            _viewPager.SetScrollDurationFactor(SlowScrollSpeed);

            _viewPager?.SetCurrentItem(0, true);

            _toggleBookshelfFloatingButton.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.ic_library_books_black_24dp));

            // Clears the other label's underline so only the selected tab carries the yellow bar.
            _showAllBooksTextView.SetBackgroundColor(new Color(0, 0, 0, 0));
            _showMyBooksTextView.SetBackgroundPreservePadding(Resources.GetDrawable(Resource.Drawable.yellow_line_bar_graph));
        }

        private void ShowMyBooks(object sender, EventArgs e)
        {
            ShowMyBooks();
        }

        private void TriggerBookshelf(object sender, EventArgs e)
        {
            // Switches only between pages 0 and 1; on any other page a tap does nothing.
            if (IsMyBooksVisible())
            {
                ShowAllBooks();
            }
            else if (IsAllBooksVisible())
            {
                ShowMyBooks();
            }
        }

        private void ShowAllBooks()
        {
            _viewPager.SetScrollDurationFactor(SlowScrollSpeed);

            _viewPager?.SetCurrentItem(1, true);

            _toggleBookshelfFloatingButton.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.ic_public_black_24dp));

            _showMyBooksTextView.SetBackgroundColor(new Color(0, 0, 0, 0));
            _showAllBooksTextView.SetBackgroundPreservePadding(Resources.GetDrawable(Resource.Drawable.yellow_line_bar_graph));
        }

        private void ShowNoteBooks()
        {
            _viewPager.SetScrollDurationFactor(SlowScrollSpeed);

            _viewPager?.SetCurrentItem(2, true);

            _toggleBookshelfFloatingButton.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.ic_public_black_24dp));

            _showMyBooksTextView.SetBackgroundPreservePadding(Resources.GetDrawable(Resource.Drawable.yellow_line_bar_graph));
            _showAllBooksTextView.SetBackgroundPreservePadding(Resources.GetDrawable(Resource.Drawable.yellow_line_bar_graph));
        }

        private void ShowAllBooks(object sender, EventArgs e)
        {
            ShowAllBooks();
        }

        private void ShowNoteBooks(object sender, EventArgs e)
        {
            ShowNoteBooks();
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            // Aligns the drawer indicator with the drawer state restored by the base activity.
            _drawerToggle.SyncState();
            base.OnPostCreate(savedInstanceState);
        }

        protected override void OnNewIntent(Intent intent)
        {
            IntentHandle(intent.Data);
            base.OnNewIntent(intent);
        }

        protected override void OnResume()
        {
            base.OnResume();
            IntentHandle(Intent.Data);

            // Re-read on every resume, so a change in screen size is picked up before the width
            // and button math use it.
            _metrics = Helper.GetDisplayMetrics(this);
            // Paired with UnregisterEventListeners in OnPause; subscribing elsewhere as well would
            // make each handler fire twice.
            RegisterEventListeners();
            // Needs the fresh _metrics above, because BookshelfWidth divides by its pixel width.
            BookshelfAdapter.PageWidth = BookshelfWidth;

            // Re-applies icon and underline for the page the pager kept, which after recreation
            // may not be the first.
            if (IsMyBooksVisible())
            {
                ShowMyBooks();
            }
            else if (IsAllBooksVisible())
            {
                ShowAllBooks();
            }

            CloseDrawerIfOpen();

            // The action bar is set again here and SyncState is called after it so the home button
            // shows the drawer indicator.
            SetSupportActionBar(_toolbar);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            _drawerToggle.SyncState();

            SupportInvalidateOptionsMenu();

            if (ViewModel.Orientation == ViewOrientation.Landscape)
            {
                Helper.DisableFullscreen(this);
            }
            else
            {
                Helper.EnableFullscreenIfNotInMultiWindow(this);
            }
        }

        public void ShowTutorialSlides()
        {
            // Guards against stacking a second tutorial fragment when it is already displayed.
            if (SupportFragmentManager.FindFragmentById(Resource.Id.firstStartFrameLayout) is FirstStartTutorialFragment)
            {
                return;
            }

            var firstStartTransaction = SupportFragmentManager.BeginTransaction();
            firstStartTransaction.SetCustomAnimations(Resource.Animation.slide_in_right, Resource.Animation.slide_in_left);
            firstStartTransaction.Replace(Resource.Id.firstStartFrameLayout, new FirstStartTutorialFragment());
            firstStartTransaction.Commit();
        }

        public void HideTutorialSlides()
        {
            var firstStartFragment = SupportFragmentManager.FindFragmentById(Resource.Id.firstStartFrameLayout);
            // Nothing to remove when no fragment is in the container.
            if (firstStartFragment == null)
            {
                return;
            }

            var firstStartTransaction = SupportFragmentManager.BeginTransaction();
            firstStartTransaction.SetCustomAnimations(Resource.Animation.slide_in_right, Resource.Animation.slide_in_left);
            firstStartTransaction.Remove(firstStartFragment);
            firstStartTransaction.Commit();
        }

        private void IntentHandle(Android.Net.Uri intentData)
        {
        }

        private bool IsMyBooksVisible()
        {
            // Page indices follow the adapter order: 0 is my books, 1 all books, 2 the page opened
            // by ShowNoteBooks.
            return _viewPager.CurrentItem == 0;
        }

        private bool IsAllBooksVisible()
        {
            return _viewPager.CurrentItem == 1;
        }

        private void RegisterEventListeners()
        {
            _viewPager.PageSelected += ViewPagerPageSelected;
            _toggleBookshelfFloatingButton.Click += TriggerBookshelf;
            _showMyBooksTextView.Click += ShowMyBooks;
            _showAllBooksTextView.Click += ShowAllBooks;
            _viewPager.PageScrolled += OnViewPagerScroll;

            _menuLoginButton.Click += MenuLoginButtonOnClick;

            _menuLogoutButton.Click += MenuLogoutButtonOnClick;

            ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        private void UnregisterEventListeners()
        {
            _viewPager.PageSelected -= ViewPagerPageSelected;
            _toggleBookshelfFloatingButton.Click -= TriggerBookshelf;
            _showMyBooksTextView.Click -= ShowMyBooks;
            _showAllBooksTextView.Click -= ShowAllBooks;
            _viewPager.PageScrolled -= OnViewPagerScroll;

            _menuLoginButton.Click -= MenuLoginButtonOnClick;
            _menuLogoutButton.Click -= MenuLogoutButtonOnClick;

            ViewModel.PropertyChanged -= ViewModelPropertyChanged;
        }

        protected override async void OnPostResume()
        {
            base.OnPostResume();
            // With no argument the position comes from the pager's ScrollX, which places the
            // button for the page restored on resume.
            AdjustButtonPosition();
            _viewPager.SetScrollDurationFactor(NormalScrollSpeed);

            // Awaited after the layout work, so the reload does not hold up the button placement
            // or scroll reset.
            await ViewModel.OnInitOrReload();
        }

        /// <summary>
        /// Toolbar-independent button footprint: 68 dp on Lollipop, 80 dp otherwise, converted to
        /// pixels.
        /// </summary>
        private float ButtonSize => Helper.DpToPx(this, IsLollipop ? 68 : 80);

        private void MenuLoginButtonOnClick(object sender, EventArgs eventArgs)
        {
            CloseDrawerIfOpen();

            ViewModel.LoginCommand.Execute(null);
        }

        private void MenuLogoutButtonOnClick(object sender, EventArgs eventArgs)
        {
            CloseDrawerIfOpen();

            ViewModel.LogoutCommand.Execute(null);
        }

        /// <summary>
        /// Fraction of the screen each page takes: half of the margin plus button width, relative
        /// to the screen width, is taken off. Example: width 1080 px, margin 36 px and button 204
        /// px give 1 - 240 / 1080 / 2 = 0.889.
        /// </summary>
        private float BookshelfWidth => (1 - (Helper.DpToPx(this, IsLollipop ? 12 : 0) + ButtonSize) / _metrics.WidthPixels / 2);

        protected override void OnPause()
        {
            base.OnPause();
            // Detached after the base call; ViewModel and widgets stay valid here, so every
            // handler added in OnResume is removed.
            UnregisterEventListeners();
            CloseDrawerIfOpen();
        }

        public override void OnBackPressed()
        {
            // Back first clears a selected book and only leaves the screen when none is selected.
            if (ViewModel.CurrentlySelectedBookExists)
            {
                ViewModel.UnselectCurrentlySelectedBookCommand.Execute(null);
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public void CloseDrawerIfOpen()
        {
            if (_drawer.IsDrawerOpen(_drawerContent))
            {
                _drawer.CloseDrawer(_drawerContent);
            }
        }

        private void OnViewPagerScroll(object sender, ViewPager.PageScrolledEventArgs e)
        {
            // PositionOffsetPixels is the offset within the page being left; the pages before it
            // are added by index, so the button tracks the swipe on any page.
            AdjustButtonPosition(e.Position * _viewPager.Width + e.PositionOffsetPixels);
        }

        /// <summary>
        /// Maps the pager's horizontal scroll to the button's left margin so it slides right to
        /// left as the user swipes from page 0 to page 1.
        /// </summary>
        private void AdjustButtonPosition(int? scrollPosition = null)
        {
            var scroll = scrollPosition ?? _viewPager.ScrollX;

            var blParams = (RelativeLayout.LayoutParams)_toggleBookshelfFloatingButton.LayoutParameters;

            // Margin is W - scroll - B clamped to [left inset, W - B]. Example: W 1080, B 204,
            // inset 36: scroll 0 gives 876 (right edge), scroll 1080 gives max(36, -204) = 36
            // (left edge).
            int newPosition = (int)Math.Min(Math.Max(IsLollipop ? Helper.DpToPx(this, 12) : 0, _metrics.WidthPixels - scroll -
                                               (int)ButtonSize), _metrics.WidthPixels - (int)ButtonSize);

            blParams.LeftMargin = newPosition;
            // Assigning the parameters back makes the layout pick up the new margin.
            _toggleBookshelfFloatingButton.LayoutParameters = blParams;

            var btnWidth = _toggleBookshelfFloatingButton.Width;
            Helper.PxToDp(this, btnWidth);
        }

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

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Inflated into the toolbar itself, which SetSupportActionBar in OnResume made the
            // action bar.
            _toolbar.InflateMenu(Resource.Menu.menu_bookshelf);
            var syncMenuItem = menu.FindItem(Resource.Id.action_bookshelf_sync);
            // The item is only ever hidden here, not re-shown; a rebuilt menu takes the flag's
            // current value.
            if (!_syncIconVisible)
            {
                syncMenuItem.SetVisible(false);
            }

            _toolbar.SetCollapsible(false);

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The framework home id is the drawer indicator button, which toggles the drawer
                // instead of navigating up.
                case global::Android.Resource.Id.Home:
                    ToggleDrawer();
                    break;
                case Resource.Id.action_bookshelf_sync:
                    ViewModel.SyncCommand.Execute(null);
                    break;
            }
            // Base handling still runs for every item, including the two handled above.
            return base.OnOptionsItemSelected(item);
        }

        #endregion
    }
}
