namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using System.ComponentModel;
    using Adapters;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Support.V7.Widget;
    using Android.Text;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Webkit;
    using Android.Widget;
    using Cirrious.MvvmCross.Binding.Droid.BindingContext;
    using Cirrious.MvvmCross.Binding.Droid.Views;
    using Cirrious.MvvmCross.ViewModels;
    using Core.ViewModels.Full;
    using Toolbar = Android.Support.V7.Widget.Toolbar;

    /// <summary>
    /// The search activity.
    /// </summary>
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class StartSearchActivity : PrisavioBaseView<StartSearchViewModel>
    {
        [InjectView(Resource.Id.standard_toolbar)]
        private Toolbar _toolbar;

        [InjectView(Resource.Id.activity_search_list_results)]
        private MvxListView _searchResults;

        [InjectView(Resource.Id.activity_search_list_recommendations)]
        private MvxListView _searchRecommendations;

        [InjectView(Resource.Id.search_query_input)]
        private EditText _searchInput;

        /// <summary>
        /// The list manager assigns its own adapter to the results list.
        /// </summary>
        private MvxSectionAdapter _searchResultsAdapter;
        private ProductsListManager _listManager;

        /// <summary>
        /// Called when the activity is first created.
        /// </summary>
        /// <param name="bundle">The last saved state.</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            ViewInjector.AutoInjectViews(this);
            SetSupportActionBar(_toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            Title = ViewModel.Title;

            // The IME action label comes from the localized text source.
            Helper.SetImeActions(_searchInput, ViewModel.TextSource.GetText("Go"));

            _listManager = new ProductsListManager(_searchResults, (IMvxAndroidBindingContext)BindingContext);

            _searchRecommendations.ItemTemplateId = Resource.Layout.search_recommendation_item;
            _searchRecommendations.ItemsSource = ViewModel.SearchRecommendations;
            _searchRecommendations.ItemClick = new MvxCommand<string>(SearchRecommendationClicked);
        }

        /// <summary>
        /// Handles the event when a recommendation has been clicked.
        /// </summary>
        /// <param name="item">The clicked item</param>
        private void SearchRecommendationClicked(string item)
        {
            ViewModel.SearchTerm = item;
            _searchInput.Text = item;
            // A recommendation runs the search with true; typed text runs it with false.
            ViewModel.ExecuteSearch(true);
        }

        /// <summary>
        /// Handles the input text change event on the search field.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void SearchInputTextChanged(object sender, TextChangedEventArgs e)
        {
            // Changes whose text already matches the term are skipped. This avoids a second search
            // when the text is set from a recommendation.
            if (ViewModel.SearchTerm == _searchInput.Text)
            {
                return;
            }

            ViewModel.SearchTerm = _searchInput.Text;
            ViewModel.ExecuteSearch(false);
        }

        /// <summary>
        /// Handles the keyboard IME action.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event data.</param>
        private void OnInputEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (!Helper.IsImeActionEnter(e.ActionId))
            {
                return;
            }

            // Only Enter saves the term and hides the keyboard. Searching already happens as the
            // user types.
            ViewModel.SaveCurrentSearchTerm();
            HideKeyboard();
        }

        /// <summary>
        /// Hides the keyboard and releases the focus.
        /// </summary>
        protected void HideKeyboard()
        {
            var inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(_searchInput.WindowToken, HideSoftInputFlags.None);

            // Focus is moved to the decor view so the input field loses it.
            Window.DecorView.RequestFocus();
        }

        /// <summary>
        /// Called when the activity attaches the intended views.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // All handlers are attached in OnResume and removed in OnPause, so they are not
            // counted twice.
            ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            _searchInput.EditorAction += OnInputEditorAction;
            _searchInput.TextChanged += SearchInputTextChanged;
            _listManager.RegisterEventHandler();
            // The source is set again on every resume, since result changes made while paused are
            // not seen.
            _listManager.SetItemSource(ViewModel.SearchResults);
        }

        /// <summary>
        /// Called when the activity detaches the intended views.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            _searchInput.EditorAction -= OnInputEditorAction;
            _searchInput.TextChanged -= SearchInputTextChanged;
            _listManager.UnregisterEventHandler();
        }

        /// <summary>
        /// Called when a property in the view model has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The source is rebound only when the SearchResults property itself is replaced.
            if (e.PropertyName == nameof(ViewModel.SearchResults))
            {
                _listManager.SetItemSource(ViewModel.SearchResults);
            }
        }

        /// <summary>
        /// Called when an options item has been selected.
        /// </summary>
        /// <param name="item">The selected item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                // Up takes the same path as the back button.
                OnBackPressed();
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Called when the activity is about to be popped off the current task
        /// </summary>
        public override void OnBackPressed()
        {
            // Back first hides the options, then clears a non-empty search term, and only then
            // closes the screen.
            if (ViewModel.OptionsProductExists)
            {
                ViewModel.HideOptionsProductCommand.Execute(null);
            }
            else if (!string.IsNullOrWhiteSpace(ViewModel.SearchTerm))
            {
                // Clearing the text also clears the search term through the text-changed handler.
                _searchInput.Text = string.Empty;
            }
            else
            {
                ViewModel.CloseCommand.Execute(null);
            }
        }
    }
}
