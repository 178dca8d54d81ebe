/*
 * Drives the dialog that unlocks a book, either with a licence code or without one. InitFromBundle
 * loads the book by id from the navigation bundle, picks an optional code, chooses the mode and
 * title, and then calls the FinishSetup hook that subclasses override. The unlock commands check
 * the input and checkboxes and call the unlock service while IsLoading is set. They then go to
 * BookUnlockSuccessful or BookUnlockFailed. On success the book is marked as owned, syncs are
 * flagged, the dialog closes and messages about the local book are published. On failure the step
 * is reported to analytics and the server's error text is shown.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class UnlockBookViewModel : PrisavioPartialViewModel
    {
        /// <summary>
        /// Bundle keys: Code prefills the licence code, and Id names the book to load.
        /// </summary>
        public const string CodeKey = "Code";
        public const string IdKey = "Id";

        protected Book Book;
        protected IBookRepository BookRepository;
        private readonly IBookUnlockService _bookUnlockService;
        protected readonly IMvxMessenger Messenger;
        protected readonly IBeltavioService BeltavioService;
        protected readonly ISettings Settings;
        private readonly IMvxWebBrowserTask _webBrowser;
        private readonly ITestUsageService _testUsageService;
        private readonly IVolatileSettingsService _volatileSettingsService;
        private readonly IBookUsageRepository _bookUsageRepository;
        private readonly IDialogService _dialogService;
        private readonly IBooksService _bookService;
        string _error;
        /// <summary>
        /// Starts on page 1; ShowPage2 is the only code here that changes it.
        /// </summary>
        private int _visiblePage = 1;

        /// <summary>
        /// Protected so subclasses can force a mode in FinishSetup.
        /// </summary>
        protected UnlockMode _mode = UnlockMode.WithoutCode;

        public UnlockBookViewModel(IBookRepository bookRepository,
            IBookUnlockService bookUnlockService,
            IMvxMessenger mvxMessenger, 
            IBeltavioService beltavioService,
            ISettings settings,
            IMvxWebBrowserTask mvxWebBrowserTask,
            ITestUsageService testUsageService,
            IVolatileSettingsService volatileSettingsService,
            IBookUsageRepository bookUsageRepository,
            IDialogService dialogService,
            IBooksService bookService)
        {
            BookRepository = bookRepository;
            _bookUnlockService = bookUnlockService;
			Messenger = mvxMessenger;
            BeltavioService = beltavioService;
            this.Settings = settings;
            _webBrowser = mvxWebBrowserTask;
            _testUsageService = testUsageService;
            _volatileSettingsService = volatileSettingsService;
            _bookUsageRepository = bookUsageRepository;
            _dialogService = dialogService;
            _bookService = bookService;
        }

        public virtual string Title { get; set; }
        public bool IsIAPProduct { get; protected set; }
        public string UnlockCode { get; set; }

        public string Error
        {
            get { return _error; }
            set
            {
                _error = value;
                // HasError is derived from _error, so both notifications are needed for the view
                // to refresh.
                RaisePropertyChanged(() => Error);
                RaisePropertyChanged(() => HasError);
            }
        }

        public bool  HasError
        {
            // Whitespace counts as no error, which is why ResetErrorResults can clear it with an
            // empty string.
            get { return !string.IsNullOrWhiteSpace(_error); }
        }

        public bool AllowModeSwitching { get; set; }
        public bool BookRightfullyMine { get; set; }
        public bool TermsAccepted { get; set; }
        public bool LicenseConditionsAccepted { get; set; }
        /// <summary>
        /// Reads true only when both flags are set; assigning sets both at once, for views with a
        /// single checkbox.
        /// </summary>
        public bool TermsAndLicenseConditionsAccepted { get { return TermsAccepted && LicenseConditionsAccepted; } set { TermsAccepted = value; LicenseConditionsAccepted = value;} }
        public bool PrivacyAccepted { get; set; }
        public bool UnlockWithCodeMode { get { return _mode == UnlockMode.WithCode; } }
        public bool UnlockWithoutCodeMode { get { return _mode == UnlockMode.WithoutCode; } }
        public bool GoToAuthorizationPageVisible { get; set; }
        public bool Page1Visible { get { return _visiblePage == 1; } }
        public bool Page2Visible { get { return _visiblePage == 2; } }
        
        /// <summary>
        /// The button names the opposite mode, because pressing it switches to that mode.
        /// </summary>
        public string SwitchModesButtonText { get { return TextSource.GetText(UnlockWithCodeMode ?  "BookHasNoLicenseCode" : "BookHasALicenseCode"); } }
        public BookshelfBookViewModel BookInfo { get; set; }

        public virtual string UnlockDescriptionText
        {
            get
            {
                return TextSource.GetText("UnlockView_Body");
            }
        }

        public virtual bool AllowUnlockingWithoutCode
        {
            get
            {
                // Only multibooks may be unlocked without a code; this is false while no book is
                // loaded.
                return (Book != null && Book.Type == Book.BookType.Multibook);
            }
        }

        public virtual bool AllowUnlockingWithCode
        {
            // Code unlocking is offered only when a session cookie is stored.
            get { return (!String.IsNullOrWhiteSpace(Settings.SessionCookie)); }
        }

        public ICommand SwitchUnlockModeCommand { get { return new MvxCommand(SwitchModes); } }

        public ICommand UnlockWithCodeCommand { get { return new MvxCommand(UnlockWithCode); } }

        public ICommand UnlockWithoutCodeCommand { get { return new MvxCommand(UnlockWithoutCode); } }

        public ICommand OpenTermsCommand { get { return new MvxCommand(OpenTerms); } }

        public ICommand OpenPrivacyCommand { get { return new MvxCommand(OpenPrivacy); } }
        public ICommand OpenLicenseConditionsCommand { get { return new MvxCommand(OpenLicenseConditions); } }

        public ICommand OpenAuthorizationPageCommand { get { return new MvxCommand(OpenAuthorizationPage); } }

        public ICommand OpenShopUrlCommand { get { return new MvxCommand(OpenShopUrl); } }

        public ICommand ShowPage2Command { get { return new MvxCommand(ShowPage2);} }

        protected override async void InitFromBundle(IMvxBundle parameters)
        {
			base.InitFromBundle(parameters);

            // Awaited first, because the mode and title below depend on Book being loaded.
            await ExtractBookId(parameters);
            ExtractBookCode(parameters);

            GoToAuthorizationPageVisible = false;
            IsActive = false;

            // When a book is loaded, the mode is chosen again here and replaces the one
            // ExtractBookCode set. A multibook without a session cookie gets WithoutCode; any
            // other book gets WithCode.
            if (Book != null)
            {
                if (Book.Type == Book.BookType.Multibook && string.IsNullOrWhiteSpace(Settings.SessionCookie))
                {
                    _mode = UnlockMode.WithoutCode;
                }
                else
                {
                    _mode = UnlockMode.WithCode;
                }

                Title = string.Format(TextSource.GetText("Unlock_Book_Dialog_Title"), Book.SeriesTitle);
            }
            else
            {
                await _dialogService.AlertAsync("Es ist ein unerwarteter Fehler aufgetreten beim Aktivieren aufgetreten: Keine Buch-Id", "Fehler beim Aktivieren", "OK");
                // Without a book id the user sees an error alert and the dialog is closed.
                CloseDialog.Execute(null);
            }

            FinishSetup();

            AllowModeSwitching = false;
			// AllowModeSwitching was set to true by ExtractBookId and is reset here, and all
			// bindings are then refreshed at once.
			RaiseAllPropertiesChanged();
        }

        protected virtual void FinishSetup()
        {
        }

        /// <summary>
        /// Book is loaded only when Id is present and parses as an int; for example, "42" loads
        /// book 42, while "abc" leaves Book null. AllowModeSwitching turns true once parsing
        /// succeeds, whatever the repository returns.
        /// </summary>
        protected virtual async Task ExtractBookId(IMvxBundle parameters)
        {
            AllowModeSwitching = false;
            
            int bookId;
            String bookIdAsString;
            if (parameters.Data.TryGetValue(IdKey, out bookIdAsString)
                && int.TryParse(bookIdAsString, out bookId))
            {
                Book = await BookRepository.Get(bookId);
                BookInfo = new BookshelfBookViewModel(Book);

                AllowModeSwitching = true;
            }

            RaisePropertyChanged(() => AllowModeSwitching);
        }

        /// <summary>
        /// A present Code key, even an empty one, selects code mode and fills UnlockCode.
        /// </summary>
        private void ExtractBookCode(IMvxBundle parameters)
        {
            string bookCode;
            if (parameters.Data.TryGetValue(CodeKey, out bookCode))
            {
                _mode = UnlockMode.WithCode;
                UnlockCode = bookCode;

                RaisePropertyChanged(() => UnlockCode);
            }
        }

        /// <summary>
        /// Virtual: the base only requires terms and licence conditions, and the IAP subclass adds
        /// a privacy check.
        /// </summary>
        protected virtual bool ValidateCheckboxes()
        {
            if (TermsAndLicenseConditionsAccepted == false)
            {
                Error = TextSource.GetText("YouHaveToAcceptTermsAndLicenseConditions");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the previous error and hides the authorization link before a new attempt.
        /// </summary>
        protected void ResetErrorResults()
        {
            Error = string.Empty;
            GoToAuthorizationPageVisible = false;
            RaisePropertyChanged(() => GoToAuthorizationPageVisible);
        }

        /// <summary>
        /// Checks run in order: empty code, then the checkboxes, and only then the service call, so
        /// the service never gets a blank code.
        /// </summary>
        protected virtual async void UnlockWithCode()
        {
            ResetErrorResults();

            if (String.IsNullOrWhiteSpace(UnlockCode))
            {
                Error = TextSource.GetText("EnterALicenseCode");

                return;
            }

            if (ValidateCheckboxes() == false)
            {
                return;
            }

            IsLoading = true;
            // IsLoading changes are announced by hand around the awaited call so the view can show
            // progress.
            RaisePropertyChanged(() => IsLoading);

            var unlockResult = await _bookUnlockService.UnlockWithCode(Book, UnlockCode);

            IsLoading = false;
            RaisePropertyChanged(() => IsLoading);
 
            if (unlockResult.Success == false)
            {
                BookUnlockFailed(Book, unlockResult);
                return;
            }

            BookUnlockSuccessful(unlockResult.ResultObject);
        }       

        protected virtual async void UnlockWithoutCode()
        {
            // Teacher editions need an authenticated teacher; this base path does not check the
            // checkboxes.
            if (Book.IsTeacherEdition && Settings.CurrentUser.IsAuthenticatedTeacher == false)
            {
                Error = "Dieses Buch ist eine Lehreredition und kann nur von authentifizierten Lehrern freigeschaltet werden";

                return;
            }

            ResetErrorResults();

            IsLoading = true;
            RaisePropertyChanged(() => IsLoading);

            var unlockResult = await _bookUnlockService.UnlockWithoutCode(Book);

            IsLoading = false;
            RaisePropertyChanged(() => IsLoading);

            if (unlockResult.Success == false)
            {
                BookUnlockFailed(Book, unlockResult);
                return;
            }

            await BookUnlockSuccessful(unlockResult.ResultObject);
        }

        protected async Task BookUnlockSuccessful(BookApi unlockedBook)
        {
            // Records the unlocked SKU for test usage before marking the book as owned through the
            // book service.
            _testUsageService.AddUnlockedIsbn(unlockedBook.Sku);

            await _bookService.SetIsMine(unlockedBook, Book.Type);

            IsActive = false;
            // The dialog closes right after the database sync is flagged, before the local lookup
            // below.
            _volatileSettingsService.DatabaseSyncRequired = true;

            CloseDialog.Execute(null);

            // The SKU is used as the ISBN to find the local copy of the book.
            var book = await BookRepository.GetByIsbn(unlockedBook.Sku);

            if (book != null)
            {
                await _bookUsageRepository.AddBookUsage(book.Id);

                // Only a locally known book is reported and announced; otherwise an API sync is
                // requested so the book can arrive later.
                BeltavioService.Session.AddPageView(BeltavioPrisavioContent.UnlockSuccessful(book));
                Messenger.Publish(new BookOnShelfSelectedMessage(this, new BookshelfBookViewModel(book), BookAction.Unlocked));
                Messenger.Publish(new ProductOptionsMessage(this, null, BookAction.Unlocked));
            }
            else
            {
                _volatileSettingsService.ApiSyncRequired = true;
            }            
        }

        protected void BookUnlockFailed(Book book, SimpleHttpResult<BookApi> unlockResult)
        {
            BeltavioService.Session.AddPageView(BeltavioPrisavioContent.UnlockFailed(book));

            // This specific server error code makes the authorization-page link visible in
            // addition to the error text.
            if (unlockResult.ErrorCode == "s:536")
            {
                GoToAuthorizationPageVisible = true;
                RaisePropertyChanged(() => GoToAuthorizationPageVisible);
            }

            // Set last, so Error and HasError notify after the link's visibility is updated.
            Error = unlockResult.ErrorMessage;
        }

        private void SwitchModes()
        {
            // Toggles between the two modes and refreshes every property derived from _mode.
            if (_mode == UnlockMode.WithCode)
            {
                _mode = UnlockMode.WithoutCode;
            } else
            {
                _mode = UnlockMode.WithCode;
            }

            RaisePropertyChanged(() => UnlockWithCodeMode);
            RaisePropertyChanged(() => UnlockWithoutCodeMode);
            RaisePropertyChanged(() => SwitchModesButtonText);
        }

        void OpenAuthorizationPage()
        {
            _webBrowser.ShowWebPage("https://www.portal.example/portal/authentifizierung");
        }

        private void OpenTerms()
        {
            // Each legal page opens in the shared static pages view, selected by the page's data
            // bundle.
            ShowViewModel<StaticPagesViewModel>(StaticPages.TOSPageViewModel.GetDataBundle());
        }

        private void OpenPrivacy()
        {
            ShowViewModel<StaticPagesViewModel>(StaticPages.PrivacyPageViewModel.GetDataBundle());
        }

        private void OpenLicenseConditions()
        {
            ShowViewModel<StaticPagesViewModel>(StaticPages.LicenseConditionsPageViewModel.GetDataBundle());
        }

        private void OpenShopUrl()
        {
            // Does nothing when the book has no shop URL.
            if (String.IsNullOrWhiteSpace(Book.ShopUrl))
            {
                return;
            } 
            
            _webBrowser.ShowWebPage(Book.ShopUrl);
        }

        private void ShowPage2()
        {
            // Both visibility flags derive from _visiblePage, so both are refreshed.
            _visiblePage = 2;
            RaisePropertyChanged(() => Page1Visible);
            RaisePropertyChanged(() => Page2Visible);
        }

        public enum UnlockMode
        {
            WithCode,
            WithoutCode
        }
    }
}
