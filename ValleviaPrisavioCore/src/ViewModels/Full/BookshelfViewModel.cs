/*
 * Drives the bookshelf screen: it holds bound collections for popular books, the user's books and
 * PDF books, along with counts, empty flags and the current selection, and fills them through a
 * books service. OnInitOrReload is the entry point when the view shows or reloads. It sends the
 * user to the first-start tutorial, or else syncs from the API or from the database depending on
 * two volatile flags, and then restores a saved view state. Messenger handlers for selection,
 * download status, download progress and login changes edit the collections in place and may start
 * a new sync. The volatile settings flags are shared state: the constructor and the
 * download-status handler set DatabaseSyncRequired, and SyncEverything clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Cirrious.MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public class BookshelfViewModel : PrisavioBasePageViewModel
    {
        /// <summary>
        /// Each token is passed by ref to Register and UnRegister, so the same subscription that
        /// was stored can later be released.
        /// </summary>
        private MvxSubscriptionToken _bookOnShelfSelectedToken;
        private MvxSubscriptionToken _bookDownloadStatusChangedToken;
        private MvxSubscriptionToken _bookDownloadProgressChangedToken;
        private readonly IBookRepository _bookRepository;
        private readonly ICommonActionService _commonActionService;
        private readonly IBooksService _booksService;
        private readonly IVolatileSettingsService _volatileSettingsService;
        private readonly IAppStateService _appStateService;
        /// <summary>
        /// These two counts back the labels; their setters raise change notifications for the label
        /// names, not for the counts.
        /// </summary>
        private int _allBooksCount;
        private int _myBooksCount;
        private bool _searchVisible;
        private bool _myBooksEmpty;
        private bool _allBooksEmpty;

        /// <summary>
        /// Backing field for CurrentlySelectedBook; null means no book is selected.
        /// </summary>
        private BookshelfBookViewModel _currentlySelectedBook;

        public BookshelfViewModel(IMvxMessenger messenger, IUserInteraction userInteraction,
            INetworkService networkService, ISettings settings,
            IAuthenticationRepository authenticationRepository,
            IBookRepository bookRepository, ISessionService sessionService, ICommonActionService commonActionService,
            IBooksService booksService, IVolatileSettingsService volatileSettingsService,
            IBookOpenService bookOpenService, IAppStateService appStateService) :
            base(messenger, networkService, settings, userInteraction, authenticationRepository, sessionService, bookOpenService)
        {

            Menu = new BookshelfMenu(commonActionService, userInteraction, settings);
            Books = new SmartCollection<BookshelfBookViewModel>();
            UserBooks = new SmartCollection<BookshelfBookViewModel>();
            PdfBooks = new SmartCollection<BookshelfPdfBookViewModel>();
            _bookRepository = bookRepository;
            _commonActionService = commonActionService;
            _booksService = booksService;
            _volatileSettingsService = volatileSettingsService;
            _appStateService = appStateService;

            // Because this flag starts out true, the first OnInitOrReload after the tutorial loads
            // from the database, unless ApiSyncRequired is also set, which takes priority.
            _volatileSettingsService.DatabaseSyncRequired = true;
        }

        public override void Start()
        {
            base.Start();
            // Reauthenticate is async void, so Start returns before reauthentication finishes.
            Reauthenticate();
        }

        public async Task OnInitOrReload()
        {
            NotifyLoggedInStatusChanged();
            // While the tutorial has not been dismissed, no sync runs here; only the tutorial is
            // shown.
            if (!Settings.FirstStartTutorialDismissed)
            {
                CheckForTriggeredStartupTasks();
            }
            else
            {
                // An API sync wins over a database sync; when both flags are false, the
                // collections keep their current contents.
                if (_volatileSettingsService.ApiSyncRequired)
                {
                    await SyncEverything(SyncFlag.DontUseDatabase);
                }
                else if (_volatileSettingsService.DatabaseSyncRequired)
                {
                    await SyncEverything(SyncFlag.UseDatabase);
                }
            }
            // This runs on every path, including the tutorial path.
            TryLoadLastSavedBookPosition();
        }

        private void TryLoadLastSavedBookPosition()
        {
            // The saved state names a view model type as a string, which Type.GetType resolves,
            // plus a bundle of parameters for it.
            var state = _appStateService.Load();
            if (state != null)
            {
                try
                {
                    ShowViewModel(Type.GetType(state.ViewModel), state.BundleDictionary);
                }
                catch (Exception error)
                {
                    // A failed restore is only traced, so the bookshelf stays as the visible page.
                    Mvx.Trace(MvxTraceLevel.Error, "Failed to restore last app state. Error: " + error.Message);
                }
            }
            // Clean runs whether the restore succeeded, failed or found nothing, so a saved state
            // is tried at most once.
            _appStateService.Clean();
        }

        private async void Reauthenticate()
        {
            // Only the first Start in a volatile session tries to reauthenticate.
            if (_volatileSettingsService.HasReauthenticated)
            {
                return;
            }

            var result = await AuthenticationRepository.ReauthenticateAtStartup(3);
            // The flag is set after the await whatever the result, so a failed attempt is not
            // repeated on later starts.
            _volatileSettingsService.HasReauthenticated = true;

            if (result)
            {
                return;
            }

            // The alert is not awaited, so DoLogout runs while the alert is still showing.
            UserInteraction.AlertAsync(TextSource.GetText("Reauthentication_Failed"), TextSource.GetText("Alert"),
                TextSource.GetText("OK"));
            DoLogout();
        }

        public void CheckForTriggeredStartupTasks()
        {
            if (!Settings.FirstStartTutorialDismissed)
            {
                ShowViewModel<FirstStartTutorialViewModel>();
                return;
            }
            // The feedback page appears from the 31st app open onward, until feedback has been
            // received; the tutorial check above returns first, so the two never show together.
            if (Settings.AppOpenCount > 30 && !Settings.FeedbackReceived)
            {
                ShowViewModel<FeedbackViewModel>();
            }
        }

        protected override void RegisterMessageHandlers()
        {
            // Own handlers are registered before the base ones; UnregisterMessageHandlers releases
            // them in the same order.
            Register<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken, OnBookOnShelfSelected);
            Register<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken,
                OnBookDownloadStatusChangedMessage);
            Register<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken,
                OnBookDownloadProgressChangedMessage);
            base.RegisterMessageHandlers();
        }

        protected override void UnregisterMessageHandlers()
        {
            UnRegister<BookOnShelfSelectedMessage>(ref _bookOnShelfSelectedToken);
            UnRegister<BookDownloadStatusChangedMessage>(ref _bookDownloadStatusChangedToken);
            UnRegister<BookDownloadProgressMessage>(ref _bookDownloadProgressChangedToken);
            base.UnregisterMessageHandlers();
        }

        #region Bindings

        public BookshelfMenu Menu { get; }

        public SmartCollection<BookshelfBookViewModel> Books { get; }

        public SmartCollection<BookshelfBookViewModel> UserBooks { get; }

        public SmartCollection<BookshelfPdfBookViewModel> PdfBooks { get; }

        internal int AllBooksCount
        {
            get { return _allBooksCount; }
            // SetProperty is given the label's name, so a bound AllBooksLabel re-reads its text
            // with the new count.
            set { SetProperty(ref _allBooksCount, value, nameof(AllBooksLabel)); }
        }

        internal int MyBooksCount
        {
            get { return _myBooksCount; }
            set { SetProperty(ref _myBooksCount, value, nameof(MyBooksLabel)); }
        }

        public bool SearchVisible
        {
            get { return _searchVisible; }
            // The setter always clears SearchTerm and raises both notifications, even when the
            // value does not change; hiding or showing the search therefore wipes the typed term.
            set
            {
                SearchTerm = null;
                RaisePropertyChanged(() => SearchTerm);
                _searchVisible = value;
                RaisePropertyChanged(() => SearchVisible);
            }
        }

        public bool MyBooksEmpty
        {
            get { return _myBooksEmpty; }
            set
            {
                SetProperty(ref _myBooksEmpty, value, nameof(MyBooksEmpty));
                // NotLoggedInOrMyBooksEmpty is derived from this value, so it has to be raised
                // alongside it.
                RaisePropertyChanged(() => NotLoggedInOrMyBooksEmpty);
            }
        }

        public bool AllBooksEmpty
        {
            get { return _allBooksEmpty; }
            set { SetProperty(ref _allBooksEmpty, value, nameof(AllBooksEmpty)); }
        }

        public bool NotLoggedInOrMyBooksEmpty
        {
            // When logged out this is true whatever MyBooksEmpty holds.
            get { return !LoggedIn || MyBooksEmpty; }
        }

        public string Version
        {
            get { return "prisavio - " + Settings.VersionInfo; }
        }

        public string CurrentAccountName
        {
            get { return Settings.LastEmailAdress; }
        }

        public string MyBooksLabel
        {
            get
            {
                // With a count of 5 this gives the localized "MyBooks" text followed by " (5)"; a
                // count of 0 or less shows only the text.
                return _myBooksCount > 0
                    ? string.Format("{0} ({1})", TextSource.GetText("MyBooks"), _myBooksCount)
                    : TextSource.GetText("MyBooks");
            }
        }

        public string AllBooksLabel
        {
            get
            {
                return _allBooksCount > 0
                    ? string.Format("{0} ({1})", TextSource.GetText("PopularBooks"), _allBooksCount)
                    : TextSource.GetText("PopularBooks");
            }
        }

        /// <summary>
        /// Plain auto-property with no notification; the view writes it, and SearchVisible raises
        /// its change after clearing it.
        /// </summary>
        public string SearchTerm { get; set; }

        public BookshelfBookViewModel CurrentlySelectedBook
        {
            get { return _currentlySelectedBook; }
            // Notifications are raised even when the same book is assigned again.
            set
            {
                _currentlySelectedBook = value;
                RaisePropertyChanged(() => CurrentlySelectedBook);
                RaisePropertyChanged(() => CurrentlySelectedBookExists);
            }
        }

        public bool CurrentlySelectedBookExists
        {
            get { return CurrentlySelectedBook != null; }
        }

        /// <summary>
        /// Re-raises every binding that depends on the login state or the account.
        /// </summary>
        protected override void NotifyLoggedInStatusChanged()
        {
            base.NotifyLoggedInStatusChanged();
            RaisePropertyChanged(() => NotLoggedInOrMyBooksEmpty);
            RaisePropertyChanged(() => CurrentAccountName);
            RaisePropertyChanged(() => MyBooksEmpty);
            RaisePropertyChanged(() => LoggedOutOrLoggedInAsTestUser);
            RaisePropertyChanged(() => LoggedInNotAsTestUser);
        }

        #endregion Bindings

        #region Command Bindings

        public ICommand OpenMyBooksPageCommand
        {
            // Each read of a command property builds a new MvxCommand instance.
            get { return new MvxCommand(OpenMyBooksPage); }
        }

        public ICommand OpenAllBooksPageCommand
        {
            get { return new MvxCommand(OpenAllBooksPage); }
        }

        public ICommand UnselectCurrentlySelectedBookCommand
        {
            get { return new MvxCommand(UnselectedCurrentlySelectedBook); }
        }

        public ICommand SyncCommand
        {
            get { return new MvxCommand(HardSync); }
        }

        public ICommand LoginCommand
        {
            get { return new MvxCommand(Login); }
        }

        public ICommand RegisterCommand
        {
            get { return new MvxCommand(Register); }
        }

        public ICommand LogoutCommand
        {
            get { return new MvxCommand(Logout); }
        }

        public ICommand SearchCommand
        {
            get { return new MvxCommand(Search); }
        }

        public ICommand SearchOnNewPageCommand
        {
            get { return new MvxCommand(SearchOnNewPage); }
        }

        public ICommand EmptyCommand
        {
            // A command that does nothing, for bindings that need a command but no action.
            get { return new MvxCommand(() => {}); }
        }

        #endregion Command Bindings

        #region Operations

        /// <summary>
        /// Named booleans passed to SyncEverything as preferDatabase: UseDatabase is true and
        /// DontUseDatabase is false.
        /// </summary>
        protected class SyncFlag
        {
            internal static bool UseDatabase = true;
            internal static bool DontUseDatabase = false;
        }

        /// <summary>
        /// Rebuilds the bookshelf. It empties all three collections and resets the empty flags so
        /// no stale "empty" state shows during loading. It then syncs through the service, reloads
        /// the popular books, and reloads the user's books only when logged in. Callers run it
        /// awaited, or as fire-and-forget from async void handlers.
        /// </summary>
        private async Task SyncEverything(bool preferDatabase = false)
        {
            AllBooksEmpty = false;
            MyBooksEmpty = false;
            Books.Clear();
            UserBooks.Clear();
            PdfBooks.Clear();
            IsLoading = true;
            RaisePropertyChanged(() => IsLoading);

            // With preferDatabase true, the service syncs only through SyncIfEmpty; otherwise
            // ForceSync runs whatever is stored.
            if (preferDatabase)
            {
                await _booksService.SyncIfEmpty();
            }
            else
            {
                await _booksService.ForceSync();
            }

            var popularBooks = await _booksService.GetPopularBooks();
            // The count comes from the full popular list, which is also loaded in full into Books.
            AllBooksCount = popularBooks.Count;
            var bookViewModels = popularBooks.Select(x => new BookshelfBookViewModel(x));
            // Books is cleared again right before filling so it holds only the books from this
            // load.
            Books.Clear();
            Books.AddRange(bookViewModels);
            AllBooksEmpty = !Books.Any();

            if (LoggedIn)
            {
                // MyBooksCount comes from the repository rather than from the list length, so the
                // label shows the total even when the list below is trimmed.
                var myBooks = await _booksService.GetMyBooksFromDatabaseByUsageCount(true);
                MyBooksCount = await _bookRepository.GetMyBookCount();
                // A positive BookshelfSampleSize trims the list to one fewer than that size: a
                // size of 10 keeps at most 9 books, and a size of 1 keeps none, which makes
                // MyBooksEmpty true. A size of 0 or less keeps every book.
                var myBookViewModels =
                    (Settings.BookshelfSampleSize > 0 ? myBooks.Take(Settings.BookshelfSampleSize-1).ToList() : myBooks.ToList())
                        .Select(x => new BookshelfBookViewModel(x))
                        .ToList();
                UserBooks.Clear();
                UserBooks.AddRange(myBookViewModels);
                MyBooksEmpty = !UserBooks.Any();
            }
            IsLoading = false;
            RaisePropertyChanged(() => IsLoading);

            // The API flag is cleared only after a forced sync; the database flag is cleared after
            // either kind of sync.
            if (!preferDatabase)
            {
                _volatileSettingsService.ApiSyncRequired = false;
            }
            _volatileSettingsService.DatabaseSyncRequired = false;
        }

        private async void HardSync()
        {
            // Called from SyncCommand; async void, so the command returns before the sync ends.
            await SyncEverything(SyncFlag.DontUseDatabase);
        }

        private void Login()
        {
            ShowViewModel<LoginViewModel>();
        }

        private void Register()
        {
            _commonActionService.OpenRegisterPage();
        }

        private async void Logout()
        {
            // Logs out only after the user confirms the dialog.
            if (
                await UserInteraction.ConfirmAsync(TextSource.GetText("Logout_Body"), TextSource.GetText("Logout_Title"),
                    TextSource.GetText("Yes"), TextSource.GetText("No")))
            {
                DoLogout();
            }
        }

        /// <summary>
        /// Clears the user's state on this screen and then announces a logged-out state through the
        /// messenger; the view model itself calls no logout service.
        /// </summary>
        private void DoLogout()
        {
            UserBooks.Clear();
            MyBooksCount = 0;
            UnselectedCurrentlySelectedBook();
            NotifyLoggedInStatusChanged();
            // Set after NotifyLoggedInStatusChanged, and raises NotLoggedInOrMyBooksEmpty again
            // through its own setter.
            MyBooksEmpty = true;
            Messenger.Publish(new UserLoginStatusChangedMessage(this, false));
        }

        private void Search()
        {
            // An empty or null term does nothing. Otherwise the term goes to the menu's browse
            // command, whereas SearchOnNewPage opens the full book list with the term in a bundle.
            if (!String.IsNullOrEmpty(SearchTerm))
            {
                Menu.OpenBrowsePageCommand.Execute(SearchTerm);
            }
        }

        private void SearchOnNewPage()
        {
            if (!String.IsNullOrEmpty(SearchTerm))
            {
                var bundle = new MvxBundle();
                // The bundle key "SearchTerm" is what the opened view model receives.
                bundle.Data.Add("SearchTerm", SearchTerm);
                ShowViewModel<FullAllBooksViewModel>(bundle);
            }
        }

        private void OpenMyBooksPage()
        {
            // When logged out the command does nothing.
            if (LoggedIn)
            {
                ShowViewModel<FullMyBooksViewModel>();
            }
        }

        private void OpenAllBooksPage()
        {
            ShowViewModel<FullAllBooksViewModel>();
        }

        private void UnselectedCurrentlySelectedBook()
        {
            // Clears the book's Selected flag and then publishes a Selected action.
            // CurrentlySelectedBook is not changed here; that is left to the handling of the
            // published message.
            if (CurrentlySelectedBook != null)
            {
                CurrentlySelectedBook.Selected = false;
                Messenger.Publish(new BookOnShelfSelectedMessage(this, CurrentlySelectedBook,
                    BookAction.Selected));
            }
        }

        #endregion Operations

        #region Message Handling

        private async void OnBookOnShelfSelected(BookOnShelfSelectedMessage message)
        {
            // The book is looked up by id in both lists, since the same id can sit in UserBooks
            // and in Books.
            var myBookFromCollection = UserBooks.FirstOrDefault(x => x.Id == message.BookId);
            var anyBookFromCollection = Books.FirstOrDefault(x => x.Id == message.BookId);
            switch (message.BookAction)
            {
                // Excluding removes the book from the user's list but keeps it among popular
                // books, only marked as excluded; no resync follows.
                case BookAction.Excluded:
                    CurrentlySelectedBook = null;
                    if (myBookFromCollection != null)
                    {
                        UserBooks.Remove(myBookFromCollection);
                    }
                    if (anyBookFromCollection != null)
                    {
                        anyBookFromCollection.SetIsExcludedStatus(true);
                    }
                    break;
                // Including a book or unlocking it updates the popular entry at once, and then
                // rebuilds both lists from the database.
                case BookAction.Included:
                    CurrentlySelectedBook = null;
                    if (anyBookFromCollection != null)
                    {
                        anyBookFromCollection.SetIsExcludedStatus(false);
                    }
                    await SyncEverything(SyncFlag.UseDatabase);
                    break;
                case BookAction.Unlocked:
                    CurrentlySelectedBook = null;
                    if (anyBookFromCollection != null)
                    {
                        anyBookFromCollection.SetIsMine(true);
                    }
                    await SyncEverything(SyncFlag.UseDatabase);
                    break;
                case BookAction.Unselected:
                    // Every other selected book in both lists is unselected, so at most one book
                    // remains selected.
                    foreach (
                        var book in
                            UserBooks.Where(x => !x.Id.Equals(message.Book.Id) && x.Selected))
                    {
                        book.Unselect();
                    }
                    foreach (
                        var book in
                            Books.Where(x => !x.Id.Equals(message.Book.Id) && x.Selected))
                    {
                        book.Unselect();
                    }
                    CurrentlySelectedBook = null;
                    break;
                case BookAction.Selected:
                    foreach (
                        var book in
                            UserBooks.Where(x => !x.Id.Equals(message.Book.Id) && x.Selected))
                    {
                        book.Unselect();
                    }
                    foreach (
                        var book in
                            Books.Where(x => !x.Id.Equals(message.Book.Id) && x.Selected))
                    {
                        book.Unselect();
                    }
                    // Acts as a toggle: a message for a book that is no longer selected, or for
                    // the one already current, clears the selection. Otherwise that book becomes
                    // current.
                    if (message.Book.Selected && CurrentlySelectedBook != message.Book)
                    {
                        CurrentlySelectedBook = message.Book;
                    }
                    else
                    {
                        CurrentlySelectedBook = null;
                    }
                    break;
            }
        }

        private void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage message)
        {
            // UserBooks is searched first and PdfBooks only when there is no match.
            var myBookFromCollection =
                UserBooks.FirstOrDefault(x => x.Id.Equals(message.BookId)) ??
                PdfBooks.FirstOrDefault(x => x.Id.Equals(message.BookId));
            if (myBookFromCollection != null && message != null)
            {
                myBookFromCollection.ChangeDownloadedStatus(message.Status);
            }
            // When a book is being deleted, any current selection is dropped through
            // UnselectedCurrentlySelectedBook.
            if (message.Status == BookDownloadStatus.Deleting)
            {
                UnselectedCurrentlySelectedBook();
            }
            // Every status change marks the database for a sync, so the next OnInitOrReload
            // rebuilds the lists from it.
            _volatileSettingsService.DatabaseSyncRequired = true;
        }

        protected override async Task OnUserLoginStatusChangedAsync(UserLoginStatusChangedMessage message)
        {
            // The base class updates the login state first, so the notifications and the LoggedIn
            // check in SyncEverything below read the new state.
            await base.OnUserLoginStatusChangedAsync(message);
            RaisePropertyChanged(() => IsDebugAccount);
            NotifyLoggedInStatusChanged();
            if (message.IsLoggedIn)
            {
                RaisePropertyChanged(() => CurrentAccountName);
                RaisePropertyChanged(() => MyBooksLabel);
                RaisePropertyChanged(() => AllBooksLabel);
            }
            else
            {
                // After logout NotLoggedInOrMyBooksEmpty is already true through LoggedIn, so
                // MyBooksEmpty is reset to false here.
                MyBooksEmpty = false;
            }

            if (message.IsLoggedIn)
            {
                // After login, a 200 ms wait comes before a forced API sync; after logout only the
                // database is used.
                await Task.Delay(200);
                await SyncEverything(SyncFlag.DontUseDatabase);
            }
            else
            {
                await SyncEverything(SyncFlag.UseDatabase);
            }
        }

        private void OnBookDownloadProgressChangedMessage(BookDownloadProgressMessage message)
        {
            var myBookFromCollection =
                UserBooks.FirstOrDefault(x => x.Id == message.BookId) ??
                PdfBooks.FirstOrDefault(x => x.Id.Equals(message.BookId));
            // A progress message for a book found in neither list resets the progress of every
            // book in UserBooks to 0.
            if (myBookFromCollection == null)
            {
                foreach (var book in UserBooks)
                {
                    book.DownloadProgressPercent = 0;
                }
            }
            else if (myBookFromCollection.DownloadProgressPercent != message.ProgressPercent)
            {
                if (message.IsDownload)
                {
                    myBookFromCollection.ChangeDownloadedStatus(BookDownloadStatus.Downloading);
                }
                myBookFromCollection.DownloadProgressPercent = message.ProgressPercent;
            }
        }

        #endregion
    }
}
