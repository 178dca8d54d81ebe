/*
 * Hosts three interchangeable sub-page parts (scan code, search, browse), tracks which one is
 * active, and tracks one selected bookshelf book. Navigation parameters pick the first active
 * part, can seed the browse part's search term and can start scanning at once; saved state carries
 * the search part's term. Messenger handlers keep the selection and download status of the browse
 * part's books in step with incoming messages, and an Unlocked book action closes the page.
 * Switching to a different part stops the outgoing part before the new one is published.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class ExtendedUnlockViewModel : PrisavioBasePageViewModel
    {
        public enum ExtendedUnlockViewModelParts
        {
            Scan,
            Search,
            Browse
        }

        /// <summary>
        /// Bundle keys read in InitFromBundle; SearchTermKey is also used for saved state.
        /// </summary>
        public const string InitialPartKey = "InitialPart";
        public const string SearchTermKey = "SearchTerm";
        public const string StartInScanModeKey = "StartInScanMode";

        private readonly IVolatileSettingsService _volatileSettingsService;
        private ExtendedUnlockViewModelPart _currentController;
        private MvxSubscriptionToken _bookOnShelfSelectedToken;
        private MvxSubscriptionToken _bookDownloadStatusChangedToken;
        private MvxSubscriptionToken _bookDownloadProgressChangedToken;
        private MvxSubscriptionToken _bookUnlockedToken;
        private BookshelfBookViewModel _currentlySelectedBook;

        public CodePart ScanPart { get; private set; }

        public SearchPart SearchPart { get; private set; }

        public BrowsePart BrowsePart { get; private set; }

        public ExtendedUnlockViewModel(
            IMvxMessenger messenger,
            IMvxWebBrowserTask webBrowser,
            IUserInteraction userInteraction,
            INetworkService networkService,
            ISettings settings,
            IAuthenticationRepository authenticationRepository,
            IBookRepository bookRepository,
            ISessionService sessionService,
            IVolatileSettingsService volatileSettingsService,
            IBookOpenService bookOpenService,
            IBooksService booksService,
            ICommonActionService commonActionService)
            : base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {
            _volatileSettingsService = volatileSettingsService;
            ScanPart = new CodePart(webBrowser, userInteraction, bookOpenService, booksService);
            SearchPart = new SearchPart(this, userInteraction, bookRepository);
            BrowsePart = new BrowsePart(settings, bookRepository, webBrowser, commonActionService);
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            ExtendedUnlockViewModelParts initialPart = ExtractInitialPart(parameters);
            // The active part must be set before the scan-mode step below, which acts on
            // CurrentController.
            CurrentController = SetFirstController(initialPart);
            // The search term goes to the browse part whichever part starts active.
            ExtractSearchTermAndSetForBrowsePart(parameters);
            ExtractInitialModeForScanParts(parameters);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            // Restores the term saved by SaveStateToBundle into the search part before the base
            // class reloads.
            if (state.Data.ContainsKey(SearchTermKey))
                SearchPart.SearchTerm = state.Data[SearchTermKey];

            base.ReloadFromBundle(state);
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // This uses Add rather than the indexer, so the bundle must not already hold this key.
            bundle.Data.Add(SearchTermKey, SearchPart.SearchTerm);

            base.SaveStateToBundle(bundle);
        }

        protected override void RegisterMessageHandlers()
        {
            // Tokens are kept in fields so UnregisterMessageHandlers can release the same
            // subscriptions.
            this.Register<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken, OnBookOnShelfSelected);
            this.Register<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken, OnBookDownloadStatusChangedMessage);
            this.Register<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken, OnBookDownloadProgressChangedMessage);

            base.RegisterMessageHandlers();
        }

        protected override void UnregisterMessageHandlers()
        {
            this.UnRegister<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken);
            this.UnRegister<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken);
            this.UnRegister<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken);

            base.UnregisterMessageHandlers();
        }

        private static ExtendedUnlockViewModelParts ExtractInitialPart(IMvxBundle parameters)
        {
            var initialPart = default(ExtendedUnlockViewModelParts);

            string initialPartKey;
            parameters.Data.TryGetValue(InitialPartKey, out initialPartKey);
            // A missing key leaves the string null, so TryParse fails and this throws. Parsing is
            // case-sensitive and also accepts numeric strings: "Browse" and "2" both give Browse,
            // while "7" parses but is rejected later by SetFirstController.
            if (!Enum.TryParse(initialPartKey, out initialPart))
                throw new ArgumentException("Invalid Part for ExtendedUnlockViewModel");

            return initialPart;
        }

        private void ExtractSearchTermAndSetForBrowsePart(IMvxBundle parameters)
        {
            string searchTerm;
            if (parameters.Data.TryGetValue(SearchTermKey, out searchTerm))
            {
                // Terms from navigation are set with the same false flag that ShowBrowseController
                // uses by default.
                BrowsePart.SetSearchTerm(searchTerm, false);
            }
        }

        private void ExtractInitialModeForScanParts(IMvxBundle parameters)
        {
            string value;
            if (parameters.Data.TryGetValue(StartInScanModeKey, out value))
            {
                // Only the exact value "scan" starts scanning, and only when the active part is an
                // ExtendedUnlockViewModelScanningPart; otherwise the cast yields null and nothing
                // runs.
                if (value == "scan")
                {
                    var controller = CurrentController as ExtendedUnlockViewModelScanningPart;
                    controller?.StartScanCommand.Execute(null);
                }
            }
        }

        private ExtendedUnlockViewModelPart SetFirstController(ExtendedUnlockViewModelParts part)
        {
            switch (part)
            {
                case ExtendedUnlockViewModelParts.Scan:
                    return ScanPart;
                case ExtendedUnlockViewModelParts.Search:
                    return SearchPart;
                case ExtendedUnlockViewModelParts.Browse:
                    return BrowsePart;
            }

            // Reached for enum values outside the three named ones, such as a parsed "7".
            throw new ArgumentException("Unknown Initial Part");
        }

        public ExtendedUnlockViewModelPart CurrentController
        {
            get { return _currentController; }
            set
            {
                if (_currentController == value) return; // no change
                // otherwise: stop existing controller
                _currentController?.Stop();

                // Notification follows Stop, so bindings see the new part only after the old one
                // has been stopped. On the first assignment there is no previous part to stop.
                SetProperty(ref _currentController, value);
            }
        }

        public ICommand ShowScanControllerCommand
        {
            get { return new MvxCommand(ShowScanController); }
        }

        private void ShowScanController()
        {
            CurrentController = ScanPart;
        }

        public ICommand ShowSearchControllerCommand
        {
            get { return new MvxCommand(ShowSearchController); }
        }

        private void ShowSearchController()
        {
            CurrentController = SearchPart;
        }

        public ICommand ShowBrowseControllerCommand
        {
            get { return new MvxCommand(ShowBrowseController); }
        }

        private void ShowBrowseController()
        {
            // Opens browse with an empty search term and the default false flag.
            ShowBrowseController(string.Empty);
        }

        public void ShowBrowseController(string searchTerm, bool useTitleSearch = false)
        {
            // The term is set before switching, so the browse part already has it when it becomes
            // active.
            BrowsePart.SetSearchTerm(searchTerm, useTitleSearch);
            CurrentController = BrowsePart;
        }
        public BookshelfBookViewModel CurrentlySelectedBook
        {
            get { return _currentlySelectedBook; }
            set
            {
                // CurrentlySelectedBookExists is derived from this value, so its change is raised
                // too.
                _currentlySelectedBook = value;
                RaisePropertyChanged(() => CurrentlySelectedBook);
                RaisePropertyChanged(() => CurrentlySelectedBookExists);
            }
        }

        public bool CurrentlySelectedBookExists
        {
            get { return CurrentlySelectedBook != null; }
        }

        internal void OnBookOnShelfSelected(BookOnShelfSelectedMessage message)
        {
            switch (message.BookAction)
            {
                case BookAction.Included:
                case BookAction.Excluded:
                    // Inclusion or exclusion drops the selection without touching the book's own
                    // Selected flag.
                    CurrentlySelectedBook = null;
                    break;
                case BookAction.Unlocked:
                    CurrentlySelectedBook = null;
                    // An unlocked book ends this page: the selection is cleared, then the page's
                    // CloseCommand runs.
                    CloseCommand.Execute(null);
                    break;
                case BookAction.Selected:

                    // Keeps at most one selected book in the browse list: every other selected
                    // book, matched by Id, is unselected first.
                    foreach (var book in BrowsePart.Books.Where(x => !x.Id.Equals(message.Book.Id) && x.Selected))
                    {
                        book.Unselect();
                    }

                    // This toggles: a message for the book already held as current, or for a book
                    // no longer Selected, clears the selection. For example, with book A current,
                    // a Selected message for A sets null, while one for a newly selected B makes B
                    // current.
                    if (message.Book.Selected && !ReferenceEquals(CurrentlySelectedBook, message.Book))
                    {
                        CurrentlySelectedBook = message.Book;
                    }
                    else
                    {
                        CurrentlySelectedBook = null;
                    }
                    break;
                    case BookAction.Unselected: break;
            }
        }

        public ICommand UnselectCurrentlySelectedBookCommand
        {
            get { return new MvxCommand(UnselectedCurrentlySelectedBook); }
        }

        private void UnselectedCurrentlySelectedBook()
        {
            // Clearing goes through the messenger. With the flag now false, this page's own
            // Selected handler, when subscribed, takes the else branch and sets
            // CurrentlySelectedBook to null; other subscribers receive the same message.
            if (CurrentlySelectedBook != null)
            {
                CurrentlySelectedBook.Selected = false;
                Messenger.Publish(new BookOnShelfSelectedMessage(this, CurrentlySelectedBook, BookAction.Selected));
            }
        }

        private void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage message)
        {
            // Only books in the browse list are updated; a match also flags that a database sync
            // is needed.
            var book = BrowsePart.Books.FirstOrDefault(x => x.Id.Equals(message.BookId));

            if (book != null && message != null)
            {
                book.ChangeDownloadedStatus(message.Status);
                _volatileSettingsService.DatabaseSyncRequired = true;
            }

            // A Deleting status clears the current selection whether or not the book was found in
            // the browse list.
            if (message.Status == BookDownloadStatus.Deleting)
            {
                UnselectedCurrentlySelectedBook();
            }
        }

        private void OnBookDownloadProgressChangedMessage(BookDownloadProgressMessage message)
        {
            var book = BrowsePart.Books.FirstOrDefault(x => x.Id == message.BookId);
            // A progress message for a book not in the browse list resets progress to 0 on every
            // entry flagged IsMyBooksIndicator.
            if (book == null)
            {
                foreach (var bookShelfBook in BrowsePart.Books.Where(x => x.IsMyBooksIndicator))
                {
                    bookShelfBook.DownloadProgressPercent = 0;
                    // Change notification is raised explicitly by name after each assignment.
                    bookShelfBook.RaisePropertyChanged("DownloadProgressPercent");
                }
            }
            else
            {
                // Equal values are skipped: a book at 40 receiving 40 is left untouched, while 55
                // updates it, first marking it Downloading when the message is a download.
                if (book.DownloadProgressPercent != message.ProgressPercent)
                {
                    if (message.IsDownload)
                    {
                        book.ChangeDownloadedStatus(BookDownloadStatus.Downloading);
                    }

                    book.DownloadProgressPercent = message.ProgressPercent;
                    book.RaisePropertyChanged("DownloadProgressPercent");
                }                
            }
        }
    }
}
