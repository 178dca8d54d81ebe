/*
 * Runs the search page. On Start it fills recommendations from the product service's search
 * history, falling back to two fixed suggestions, and immediately searches for any term passed in
 * the navigation bundle. Each ExecuteSearch cancels the previous token source, clears the results,
 * waits and queries the product service. A superseded search drops its results. Messages drive the
 * rest: ProductOptionsMessage shows or hides a StartProductOptionsViewModel for one result, and
 * download status and progress messages update the matching result item. A login change reruns the
 * search, and closing the page publishes a null-product message so any open options panel is
 * hidden.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class StartSearchViewModel : PrisavioBasePageViewModel
    {
        /// <summary>
        /// This is the bundle key that carries the term to search on arrival.
        /// </summary>
        public const string InitialSearchTermKey = "InitialSearchTerm";

        private readonly IProductService _productService;
        private readonly IVolatileSettingsService _volatileSettingsService;

        private bool _isSearchResultsEmpty;
        /// <summary>
        /// Belongs to the latest search only. A new search cancels it and replaces it, so older
        /// searches see cancellation at their checkpoints.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        private MvxSubscriptionToken _showOptionsToken;
        private MvxSubscriptionToken _bookDownloadStatusChangedToken;
        private MvxSubscriptionToken _bookDownloadProgressChangedToken;
        private MvxSubscriptionToken _bookUnlockedMessageToken;
        private bool _searchReommendationsVisible;
        private string _searchTerm;
        private string _searchRecommendationsLabelText;
        private bool _clearSearchTermsVisible;

        public StartSearchViewModel(
            IMvxMessenger messenger,
            INetworkService networkService,
            ISettings settings,
            IUserInteraction userInteraction,
            IAuthenticationRepository authenticationRepository,
            ISessionService sessionService,
            IBookOpenService bookOpenService,
            IProductService productService,
            IVolatileSettingsService volatileSettingsService)
            : base(
                messenger,
                networkService,
                settings,
                userInteraction,
                authenticationRepository,
                sessionService,
                bookOpenService)
        {
            this._productService = productService;
            this._volatileSettingsService = volatileSettingsService;
            // The collections are created once and afterwards only cleared and refilled, so bound
            // views keep the same instances.
            this.SearchResults = new SmartCollection<ProductViewModel>();
            this.SearchRecommendations = new SmartCollection<string>();
            this.SearchRecommendationsVisible = true;
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Without this key _searchTerm stays null, and the first search then returns early
            // with no results.
            if (parameters.Data.ContainsKey(InitialSearchTermKey))
            {
                this._searchTerm = parameters.Data[InitialSearchTermKey];
            }

            this.Title = this.TextSource.GetText("Search");
        }

        public override void Start()
        {
            base.Start(); 
            // Recommendations are loaded first, then the search runs at once with no delay.
            GetRecommendations();
            this.ExecuteSearch(true);
        }

        /// <summary>
        /// Rebuilds the list from history. When history is empty, it shows fixed suggestions with a
        /// fixed label and hides the clear-history button. Otherwise it uses the localized
        /// last-searches label and shows the button.
        /// </summary>
        private void GetRecommendations()
        {
            this.SearchRecommendations.Clear();

            var searchStrings = _productService.GetLastSearchStrings();

            this.SearchRecommendations.AddRange(searchStrings);

            if (!this.SearchRecommendations.Any())
            {
                this.SearchRecommendations.AddRange(new[] {"Englisch G21","Mathematik 5. Schuljahr"});
                SearchRecommendationsLabelText = "Vorschläge";
                ClearSearchTermsVisible = false;
            }
            else
            {
                SearchRecommendationsLabelText = this.TextSource.GetText("SearchViewModel_LastSearchTermsLabel");
                ClearSearchTermsVisible = true;
            }
        }

        protected override void RegisterMessageHandlers()
        {
            base.RegisterMessageHandlers();

            // Each token is stored through ref so UnregisterMessageHandlers can release the same
            // subscription.
            this.Register<ProductOptionsMessage>(ref this._showOptionsToken, this.OnShowProductOptionsMessageReceived);
            this.Register<BookDownloadStatusChangedMessage>(
                ref this._bookDownloadStatusChangedToken, 
                this.OnBookDownloadStatusChangedMessage);
            this.Register<BookDownloadProgressMessage>(
                ref this._bookDownloadProgressChangedToken, 
                this.OnBookDownloadProgressChangedMessage);
        }

        protected override void UnregisterMessageHandlers()
        {
            base.UnregisterMessageHandlers();

            this.UnRegister<ProductOptionsMessage>(ref this._showOptionsToken);
            this.UnRegister<BookDownloadStatusChangedMessage>(ref this._bookDownloadStatusChangedToken);
            this.UnRegister<BookDownloadProgressMessage>(ref this._bookDownloadProgressChangedToken);
        }

        public bool SearchRecommendationsVisible
        {
            get
            {
                return this._searchReommendationsVisible;
            }
            set
            {
                this.SetProperty(ref this._searchReommendationsVisible, value);
            }
        }

        public SmartCollection<ProductViewModel> SearchResults { get; set; }

        public SmartCollection<string> SearchRecommendations { get; set; }

        public string SearchTerm
        {
            get
            {
                return this._searchTerm;
            }
            set
            {
                SetProperty(ref this._searchTerm, value);
            }
        }

        public string SearchRecommendationsLabelText
        {
            get
            {
                return this._searchRecommendationsLabelText;
            }
            set
            {
                SetProperty(ref this._searchRecommendationsLabelText, value);
            }
        }

        public StartProductOptionsViewModel OptionsProduct { get; private set; }

        public bool OptionsProductExists => this.OptionsProduct != null;

        public ICommand HideOptionsProductCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                        {
                            // OptionsProductExists is derived from OptionsProduct, so both
                            // notifications are raised.
                            this.OptionsProduct = null;
                            this.RaisePropertyChanged(() => this.OptionsProduct);
                            this.RaisePropertyChanged(() => this.OptionsProductExists);
                        });
            }
        }

        /// <summary>
        /// A Selected message acts as a toggle. A null product, or the product already shown, hides
        /// the panel. Any other product replaces it. Example: tapping the same result twice first
        /// opens and then closes its options.
        /// </summary>
        protected virtual void OnShowProductOptionsMessageReceived(ProductOptionsMessage message)
        {
            if (message.Action == BookAction.Unlocked)
            {
                // After closing, the handler still returns at the next check, because Unlocked is
                // not Selected.
                this.CloseCommand.Execute(null);
            }

            if (message.Action != BookAction.Selected)
            {
                return;
            }

            if (message.Product == null || (this.OptionsProductExists && this.OptionsProduct.Item == message.Product))
            {
                this.HideOptionsProductCommand.Execute(null);
                return;
            }

            // The panel shares this page's messenger, so its commands publish back into this
            // handler and hide it after each action.
            this.OptionsProduct = new StartProductOptionsViewModel(message.Product, this.Messenger);
            this.RaisePropertyChanged(() => this.OptionsProduct);
            this.RaisePropertyChanged(() => this.OptionsProductExists);
        }

        private void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage message)
        {
            // The product is matched by Id with string.Equals. A result that is missing or not a
            // book is ignored, and nothing else happens.
            var product =
                this.SearchResults.FirstOrDefault(x => string.Equals(x.Id, message.BookId)) as
                AbstractBookProductViewModel;
            if (product == null)
            {
                return;
            }

            product.ChangeDownloadedStatus(message.Status);

            // This sync flag is set only when a matching book changed status.
            this._volatileSettingsService.DatabaseSyncRequired = true;
        }

        private void OnBookDownloadProgressChangedMessage(BookDownloadProgressMessage message)
        {
            var product =
                this.SearchResults.FirstOrDefault(x => string.Equals(x.Id, message.BookId)) as
                AbstractBookProductViewModel;
            if (product == null)
            {
                return;
            }

            // The item is updated only when the percentage differs. For downloads, the status is
            // switched to Downloading before the percentage is set.
            if (product.DownloadProgressPercent != message.ProgressPercent)
            {
                if (message.IsDownload)
                {
                    product.ChangeDownloadedStatus(BookDownloadStatus.Downloading);
                }

                product.DownloadProgressPercent = message.ProgressPercent;
            }
        }

        public bool ClearSearchTermsVisible
        {
            get { return _clearSearchTermsVisible; }
            set { SetProperty(ref _clearSearchTermsVisible, value); }
        }

        public ICommand ClearSearchTermsCommand { get { return new MvxCommand(ClearSearchTerms); } }

        private void ClearSearchTerms()
        {
            _productService.ClearSearchHistory();
            // Reloading afterwards makes the label and the clear button follow the history as it
            // now stands.
            GetRecommendations();
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Results are cleared and the empty flag
        /// reset at once, before any delay.
        /// </summary>
        public async void ExecuteSearch(bool noDelay = false)
        {
            this.IsSearchResultsEmpty = false;

            // The null-conditional covers the first search, when no source exists yet.
            this._tokenSource?.Cancel();
            this._tokenSource = new CancellationTokenSource();

            this.SearchResults.Clear();

            // Example: "ab" then "abc" typed within 500 ms. The first search's token is cancelled
            // during its delay, so only "abc" reaches the product service.
            await this.DelayedSearch(this.SearchTerm, this._tokenSource.Token, noDelay ? 0 : 500);
            // This runs after every await, even for a superseded search, and shows recommendations
            // only while the term is blank.
            SearchRecommendationsVisible = String.IsNullOrWhiteSpace(SearchTerm);
        }

        public void SaveCurrentSearchTerm()
        {
            _productService.AddSearchStringToHistory(SearchTerm);
            GetRecommendations();
        }

        /// <summary>
        /// A blank term returns right away, leaving the results empty and IsSearchResultsEmpty
        /// false.
        /// </summary>
        private async Task DelayedSearch(string searchTerm, CancellationToken token, int delayTime = 500)
        {
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                return;
            }

            // Tokens from ExecuteSearch come from a real source and never equal None, so the delay
            // always runs. With delayTime 0, Task.Delay(0) completes at once.
            if (token != CancellationToken.None)
            {
                await Task.Delay(delayTime);
                if (token.IsCancellationRequested)
                {
                    return;
                }
            }


            var productResult = await this._productService.SearchProducts(searchTerm);

            // A newer search may have started while awaiting the service. Without this check, its
            // stale results would overwrite the newer ones.
            if (token.IsCancellationRequested)
            {
                return;
            }

            // The list is cleared again right before refilling, so it holds only this query's
            // products.
            this.SearchResults.Clear();

            this.SearchResults.AddRange(productResult);
            // The empty flag is set only when a non-blank term returns no products.
            if (!this.SearchResults.Any())
            {
                this.IsSearchResultsEmpty = true;
            }

            this.RaisePropertyChanged(() => this.SearchResults);
        }

        public bool IsSearchResultsEmpty
        {
            get
            {
                return this._isSearchResultsEmpty;
            }
            set
            {
                this.SetProperty(ref this._isSearchResultsEmpty, value);
            }
        }

        protected override void BeforeClose()
        {
            // Publishing the hide signal before closing makes any open options panel, including
            // this page's, disappear while handlers are still registered.
            this.Messenger.Publish(new ProductOptionsMessage(this, null, BookAction.Selected));
            base.BeforeClose();
        }

        protected override Task OnUserLoginStatusChangedAsync(UserLoginStatusChangedMessage message)
        {
            // The current term is searched again at once without delay. The search is not awaited,
            // and the base handler's task is returned.
            ExecuteSearch(true);
            return base.OnUserLoginStatusChangedAsync(message); 
        }
    }
}
