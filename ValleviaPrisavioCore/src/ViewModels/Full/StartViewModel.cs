/*
 * Runs the start screen: it owns the latest-products, all-products and product-actions child view
 * models plus the bookshelf menu, and refreshes the two product lists through SyncEverything.
 * Messenger handlers react to product option actions, download status and progress, product
 * reloads and login changes, and each one updates the children or triggers a sync. ManualStart is
 * the entry point the view calls; only its first call in a run checks deactivation, shows the
 * tutorial, syncs, reauthenticates and restores saved state. Per-run flags on the volatile
 * settings service carry state between these steps and across later start screens.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Acr.MvvmCross.Plugins.Network;

using Chance.MvvmCross.Plugins.UserInteraction;

using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;

using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class StartViewModel : PrisavioBasePageViewModel
    {
        readonly IVolatileSettingsService _volatileSettingsService;
        readonly IDialogService _dialogService;
        readonly ISettings _settings;
        readonly IBooksService _booksService;
        readonly IStaticContentService _staticContentService;
        readonly IAppDeactivatedService _appDeactivatedService;

        /// <summary>
        /// Kept per message type so that UnRegister releases exactly the subscription that Register
        /// stored through the same ref field.
        /// </summary>
        MvxSubscriptionToken _showOptionsToken;
        MvxSubscriptionToken _bookDownloadStatusChangedToken;
        MvxSubscriptionToken _bookDownloadProgressChangedToken;
        MvxSubscriptionToken _productsReloadToken;

        /// <summary>
        /// Set from outside by the platform view. The tab commands reach it through ?., so they do
        /// nothing while it is null.
        /// </summary>
        public IStartView StartView;

        /// <summary>
        /// Shows the fixed label "Testnutzer" whenever the user is not logged in as a real user,
        /// and reads CurrentUser.Email only in the logged-in case.
        /// </summary>
        public string LogoutCommandText => !LoggedInNotAsTestUser ? "Testnutzer" : Settings.CurrentUser.Email;

        /// <summary>
        /// Each getter builds a fresh MvxCommand on every read.
        /// </summary>
        public ICommand ShowLatestProductsCommand => new MvxCommand(() => { StartView?.ShowLatestProducts(); });
        public ICommand ShowAllProductsCommand => new MvxCommand(() => { StartView?.ShowAllProducts(); });
        public ICommand ShowProductActionsCommand => new MvxCommand(() => { StartView?.ShowProductActions(); });

        public StartViewModel(IMvxMessenger messenger,
                              IUserInteraction userInteraction, INetworkService networkService,
                              ISettings settings,
                              IAuthenticationRepository authenticationRepository, IBookRepository bookRepository,
                              ISessionService sessionService, IBooksService booksService, IVolatileSettingsService volatileSettingsService,
                              IBookOpenService bookOpenService, INoteBookService noteBookService, IProductService productService, ISharingService sharingService,
                              IDialogService dialogService, ICommonActionService commonActionService,
                              IFileOpenService fileOpenService,
                              IDemoBookService demoBookService,
                              IStaticContentService staticContentService, IAppDeactivatedService appDeactivatedService)
            : base(
                messenger, networkService, settings, userInteraction, authenticationRepository, sessionService,
                bookOpenService)
        {
            _booksService = booksService;
            _volatileSettingsService = volatileSettingsService;
            _dialogService = dialogService;
            // Cleared again at the end of SyncEverything, so it stays true until the first
            // completed sync.
            _volatileSettingsService.DatabaseSyncRequired = true;
            _settings = settings;
            _staticContentService = staticContentService;
            _appDeactivatedService = appDeactivatedService;

            // Built before the child view models because ProductActionsViewModel takes this Menu
            // instance.
            this.Menu = new BookshelfMenu(commonActionService, userInteraction, settings);

            // Child view models
            this.LatestProductsViewModel = new LatestProductsViewModel(booksService, noteBookService, productService, sessionService, settings, demoBookService);
            this.AllProductsViewModel = new AllProductsViewModel(booksService, noteBookService, productService);
            this.ProductActionsViewModel = new ProductActionsViewModel(noteBookService, sharingService, messenger, Menu);
            // Seeds the actions panel with the current login flags. NotifyLoggedInStatusChanged
            // pushes them again on every later change.
            ProductActionsViewModel.SetLoggedInStatus(LoggedIn, LoggedInNotAsTestUser, LoggedOutOrLoggedInAsTestUser);
        }

        #region Setup

        protected override void RegisterMessageHandlers()
        {
            base.RegisterMessageHandlers();

            Register<ProductOptionsMessage>(ref _showOptionsToken, OnShowProductOptionsMessageReceived);
            Register<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken, OnBookDownloadStatusChangedMessage);
            Register<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken, OnBookDownloadProgressChangedMessage);
            Register<ProductsReloadMessage>(ref _productsReloadToken, OnProductsReloadMessage);
        }

        protected override void UnregisterMessageHandlers()
        {
            base.UnregisterMessageHandlers();

            UnRegister<ProductOptionsMessage>(ref _showOptionsToken);
            UnRegister<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken);
            UnRegister<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken);
            UnRegister<ProductsReloadMessage>(ref _productsReloadToken);
        }

        /// <summary>
        /// Demo products never open or change the options panel. As an async void handler, its
        /// awaited sync is not awaited by the messenger that calls it.
        /// </summary>
        protected virtual async void OnShowProductOptionsMessageReceived(ProductOptionsMessage message)
        {
            if (message.Product is DemoProductViewModel)
                return;
            
            switch (message.Action)
            {
                case BookAction.Selected:
                    // Selected works as a toggle. A null product, or the product already shown,
                    // closes the panel; any other product replaces it with a new options view
                    // model.
                    if (message.Product == null 
                        || (OptionsProductExists && OptionsProduct.Item == message.Product))
                    {
                        HideOptionsProductCommand.Execute(null);
                        return;
                    }

                    OptionsProduct = new StartProductOptionsViewModel(message.Product, Messenger);
                    // Both notifications are needed because OptionsProductExists is computed from
                    // OptionsProduct and has no setter of its own.
                    RaisePropertyChanged(() => OptionsProduct);
                    RaisePropertyChanged(() => OptionsProductExists);
                    break;

                case BookAction.Included:
                case BookAction.Excluded:
                    // Membership changed, so the lists are rebuilt from the database first. The
                    // hide that follows clears any panel opened while the sync was awaited.
                    await SyncEverything(true);

                    HideOptionsProductCommand.Execute(null);
                    break;

                case BookAction.Unlocked:
                    // go to start
                    ShowLatestProductsCommand.Execute(null);
                    break;
            }
        }

        void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage message)
        {
            // A book can appear in both lists, so each list is searched separately. A missing id
            // or a non-book item ends up as null through the as cast, and that list is skipped.
            var latestProduct = FastFinder.FastFindById(LatestProductsViewModel.LatestUsedProducts, message.BookId) as AbstractBookProductViewModel;
            var allProduct = FastFinder.FastFindById(AllProductsViewModel.AllProducts, message.BookId) as AbstractBookProductViewModel;

            latestProduct?.ChangeDownloadedStatus(message.Status);
            allProduct?.ChangeDownloadedStatus(message.Status);

            // Flags the local data as stale; the next SyncEverything clears this flag.
            _volatileSettingsService.DatabaseSyncRequired = true;
        }

        void OnBookDownloadProgressChangedMessage(BookDownloadProgressMessage message)
        {
            var latestProduct = FastFinder.FastFindById(LatestProductsViewModel.LatestUsedProducts, message.BookId) as AbstractBookProductViewModel;
            var allProduct = FastFinder.FastFindById(AllProductsViewModel.AllProducts, message.BookId) as AbstractBookProductViewModel;

            // Updates only when the percent actually changed. Download progress also forces the
            // Downloading status, while other progress changes only the percent.
            if (latestProduct != null && latestProduct.DownloadProgressPercent != message.ProgressPercent)
            {
                if (message.IsDownload)
                    latestProduct.ChangeDownloadedStatus(BookDownloadStatus.Downloading);

                latestProduct.DownloadProgressPercent = message.ProgressPercent;
            }

            if (allProduct != null && allProduct.DownloadProgressPercent != message.ProgressPercent)
            {
                if (message.IsDownload)
                    allProduct.ChangeDownloadedStatus(BookDownloadStatus.Downloading);

                allProduct.DownloadProgressPercent = message.ProgressPercent;
            }
        }

        /// <summary>
        /// Always resyncs from the database first. A tab switch follows only when a view is
        /// attached and the requested type is one of the two product list view models; any other
        /// type is ignored.
        /// </summary>
        async void OnProductsReloadMessage(ProductsReloadMessage message)
        {
            await SyncEverything(true);

            if (message.ViewModelToShowWhenPossible == null || StartView == null)
                return;

            if (message.ViewModelToShowWhenPossible == typeof(LatestProductsViewModel))
                StartView.ShowLatestProducts();
            else if (message.ViewModelToShowWhenPossible == typeof(AllProductsViewModel))
                StartView.ShowAllProducts();
        }

        #endregion
        #region View Properties

        public StartProductOptionsViewModel OptionsProduct { get; private set; }
        public bool OptionsProductExists => OptionsProduct != null;

        /// <summary>
        /// Executing clears the options panel. SyncEverything calls it before every sync.
        /// </summary>
        public ICommand HideOptionsProductCommand
            => new MvxCommand(
                () =>
                {
                    OptionsProduct = null;
                    RaisePropertyChanged(() => OptionsProduct);
                    RaisePropertyChanged(() => OptionsProductExists);
                });

        public LatestProductsViewModel LatestProductsViewModel { get; private set; }
        public AllProductsViewModel AllProductsViewModel { get; private set; }
        public ProductActionsViewModel ProductActionsViewModel { get; private set; }
        public BookshelfMenu Menu { get; private set; }

        public string Version => "prisavio - " + Settings.VersionInfo;
        public string CurrentAccountName => Settings.LastEmailAdress;

        #endregion
        #region View Commands

        public ICommand SearchCommand => new MvxCommand(Search);
        public ICommand LogoutCommand => new MvxCommand(Logout);

        /// <summary>
        /// Needs StartView to be set, because CloseDrawer is called on it directly. The lists are
        /// emptied and marked as loading before a forced API sync.
        /// </summary>
        public ICommand SyncCommand
            => new MvxCommand(async () =>
            {
                StartView.CloseDrawer();

                LatestProductsViewModel.Clear();
                AllProductsViewModel.Clear();

                LatestProductsViewModel.IsLoading = true;
                AllProductsViewModel.IsLoading = true;

                await SyncEverything(false);
            });

        void Search()
        {
            ShowViewModel<StartSearchViewModel>();
        }

        /// <summary>
        /// The user must confirm first. A confirmed logout raises the login-related property
        /// changes and publishes a status message with logged-in false and no user.
        /// </summary>
        async void Logout()
        {
            var confirmLogout = await UserInteraction.ConfirmAsync(TextSource.GetText("Logout_Body"), TextSource.GetText("Logout_Title"),
                                                                            TextSource.GetText("Yes"), TextSource.GetText("No"));

            if (!confirmLogout)
                return;

            NotifyLoggedInStatusChanged();
            Messenger.Publish(new UserLoginStatusChangedMessage(this, false, null));
        }

        #endregion

        /// <summary>
        /// Runs only once per app run, because DidCheckForDeactivatedApp is a volatile flag. A
        /// deactivated app stops here and shows only the notice, with no sync, re-login or state
        /// restore; a start screen that comes up later in the same run ends on the notice too.
        /// </summary>
        public async Task ManualStart()
        {
            // Reached on later calls in the same run, after the check is done: a deactivated app
            // keeps showing the notice.
            if (_volatileSettingsService.DidCheckForDeactivatedApp && Settings.IsAppDeactivated)
            {
                ShowViewModel<AppDeactivatedViewModel>();
                return;
            }

            if (!_volatileSettingsService.DidCheckForDeactivatedApp)
            {
                // The static content must be prepared before the alive check runs. The flag is set
                // after both, even when the app turns out to be active.
                await _staticContentService.PrepareIsAppAliveCheck();
                await _appDeactivatedService.CheckIfAppIsStillAlive();

                _volatileSettingsService.DidCheckForDeactivatedApp = true;

                if (Settings.IsAppDeactivated)
                {
                    ShowViewModel<AppDeactivatedViewModel>();
                    return;
                }

                // This notice can be shown without stopping startup, unlike the deactivated case
                // above. The tutorial can be shown in the same pass.
                if (_settings.ShouldShowAppDeactivationView && !_settings.DidDismissAppDeactivatedView)
                    ShowViewModel<AppDeactivatedViewModel>();

                if (!_settings.FirstStartTutorialDismissed)
                    ShowViewModel<FirstStartTutorialViewModel>();

                // A pending API sync forces a server sync; otherwise the database is used first.
                if (_volatileSettingsService.ApiSyncRequired)
                {
                    await SyncEverything(false);
                }
                else
                {
                    await SyncEverything(true);
                }

                // Not awaited, so reauthentication runs alongside the status refresh and state
                // restore that follow.
                ReauthenticateIfRequired();
                NotifyLoggedInStatusChanged();

                TryLoadLastSavedBookPosition();
            }
        }

        /// <summary>
        /// Restores the saved screen at most once per run. Later start screens only discard any
        /// stored state.
        /// </summary>
        void TryLoadLastSavedBookPosition()
        {
            var appStateService = Mvx.Resolve<IAppStateService>();

            if (_volatileSettingsService.LoadedStateByStart)
            {
                appStateService.Clean();
                return;
            }

            _volatileSettingsService.LoadedStateByStart = true;

            var state = appStateService.Load();

            if (state == null)
                return;

            try
            {
                // The type is resolved from its stored name. A failing resolve or show is logged
                // as a warning, and the state is cleaned either way; a null state returns early
                // without cleaning.
                ShowViewModel(System.Type.GetType(state.ViewModel), state.BundleDictionary);
            }
            catch (Exception ex)
            {
                Mvx.Trace(MvxTraceLevel.Warning, $"Failed to restore app state. Error: {ex.Message}");
            }

            appStateService.Clean();
        }

        /// <summary>
        /// Skipped when there is no session cookie or an attempt was already made.
        /// HasReauthenticated is set whatever the result, so each run tries once.
        /// </summary>
        public async Task ReauthenticateIfRequired()
        {
            if (string.IsNullOrWhiteSpace(_settings.SessionCookie) || _volatileSettingsService.HasReauthenticated)
                return;

            var success = await AuthenticationRepository.ReauthenticateAtStartup(3);
            _volatileSettingsService.HasReauthenticated = true;

            if (!success)
            {
                // The alert is not awaited. LogoutCommand then runs Logout, which still asks the
                // user to confirm.
                UserInteraction.AlertAsync(TextSource.GetText("Reauthentication_Failed"), TextSource.GetText("Alert"),
                                           TextSource.GetText("OK"));
                LogoutCommand.Execute(null);
                return;
            }

            // Runs only after a successful reauthentication.
            _booksService.TryPreemptiveBookSync();
        }

        /// <summary>
        /// On login it waits 200 ms before a forced server sync. On logout the lists are rebuilt
        /// with database preference.
        /// </summary>
        protected override async Task OnUserLoginStatusChangedAsync(UserLoginStatusChangedMessage message)
        {
            await base.OnUserLoginStatusChangedAsync(message);

            NotifyLoggedInStatusChanged();

            if (message.IsLoggedIn)
            {
                RaisePropertyChanged(() => CurrentAccountName);
                await Task.Delay(200);
                await SyncEverything(false);
            }
            else
            {
                await SyncEverything(true);
            }
        }

        protected override void NotifyLoggedInStatusChanged()
        {
            base.NotifyLoggedInStatusChanged();
            RaisePropertyChanged(() => IsDebugAccount);
            RaisePropertyChanged(() => CurrentAccountName);
            RaisePropertyChanged(() => LoggedOutOrLoggedInAsTestUser);
            RaisePropertyChanged(() => LoggedInNotAsTestUser);
            RaisePropertyChanged(() => LogoutCommandText);

            // Keeps the actions panel's login flags matching the properties raised above.
            ProductActionsViewModel.SetLoggedInStatus(LoggedIn, LoggedInNotAsTestUser, LoggedOutOrLoggedInAsTestUser);
        }

        /// <summary>
        /// When logged out or forcing, the lists are emptied and show loading at once. Otherwise
        /// the old lists stay visible while SyncIfEmpty runs.
        /// </summary>
        public async Task SyncEverything(bool preferDatabase)
        {
            if (!LoggedIn || !preferDatabase)
            {
                LatestProductsViewModel.Clear();
                AllProductsViewModel.Clear();

                LatestProductsViewModel.IsLoading = true;
                AllProductsViewModel.IsLoading = true;
            }

            HideOptionsProductCommand.Execute(null);

            // The sync starts here but is polled below instead of being awaited at once.
            var syncTask = preferDatabase ? _booksService.SyncIfEmpty() : _booksService.ForceSync();

            var timeWaited = 0;
            while (!syncTask.IsCompleted)
            {
                await Task.Delay(20);
                timeWaited += 20;

                // The wait grows in 20 ms steps, so it hits exactly 1000 after 50 polls. A sync
                // that takes a second or more turns loading on; a quicker one never shows it.
                if (timeWaited == 1000) /* = 1 second */
                {
                    LatestProductsViewModel.IsLoading = true;
                    AllProductsViewModel.IsLoading = true;
                }
            }

            // The task has already completed; awaiting it rethrows its exception if it faulted,
            // before any list is filled.
            await syncTask;

            await LatestProductsViewModel.Fill();
            await AllProductsViewModel.Fill();

            LatestProductsViewModel.IsLoading = false;
            AllProductsViewModel.IsLoading = false;

            // Only a forced sync satisfies ApiSyncRequired; both kinds clear DatabaseSyncRequired.
            if (!preferDatabase)
                _volatileSettingsService.ApiSyncRequired = false;

            _volatileSettingsService.DatabaseSyncRequired = false;

            if (LoggedIn)
            {
                // The tab alert runs only for logged-in users, and only when products exist or the
                // no-products message was already shown.
                if (AllProductsViewModel.AllProducts.Any() || _volatileSettingsService.NoProductsMessageShown)
                {
                    if (LatestProductsViewModel.IsSelected)
                        await ShowLatestAlertMessage();
                    else if (AllProductsViewModel.IsSelected)
                        await ShowAllAlertMessage();
                }
            }
        }

        /// <summary>
        /// Exactly one child ends up selected. Selecting the actions panel shows no alert.
        /// </summary>
        public async void SelectChildViewModels(StartChildViewModel viewModel)
        {
            LatestProductsViewModel.IsSelected = false;
            AllProductsViewModel.IsSelected = false;
            ProductActionsViewModel.IsSelected = false;

            viewModel.IsSelected = true;

            await CheckViewModelMessages(viewModel);
        }

        async Task CheckViewModelMessages(StartChildViewModel viewModel)
        {
            if (viewModel is LatestProductsViewModel)
                await ShowLatestAlertMessage();

            if (viewModel is AllProductsViewModel)
                await ShowAllAlertMessage();
        }

        async Task ShowAllAlertMessage()
        {
            // Needs a session cookie, the seen flag still false and at least one product. The same
            // rule holds for the latest list below.
            if (!string.IsNullOrWhiteSpace(_settings.SessionCookie) && !_settings.AllProductsMessageSeen &&
                AllProductsViewModel.AllProducts.Any())
            {
                await _dialogService.ShowAlertDialog<StartViewAllAlert>();
            }
        }

        async Task ShowLatestAlertMessage()
        {
            if (!string.IsNullOrWhiteSpace(_settings.SessionCookie) && !_settings.LatestProductsMessageSeen &&
                LatestProductsViewModel.LatestUsedProducts.Any())
            {
                await _dialogService.ShowAlertDialog<StartViewLatestAlert>();
            }
        }
    }
}
