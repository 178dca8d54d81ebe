/*
 * View model for one book tile on a shelf. It turns a Book into bindable titles, licence text,
 * cover paths and download state, and offers commands to select, open, download, delete, exclude
 * and include the book. The constructor that takes a Book resolves its services from the Mvx
 * container and applies the book at once. The injecting constructor needs a later SetBook call
 * before any property that reads Book. Download state lives in _downloadStatus: SetBook sets it
 * from the book, ChangeDownloadedStatus updates it later, and the visibility and busy properties
 * read it. Work goes to the page repository, books service and open service. Selection, inclusion
 * and exclusion are announced with BookOnShelfSelectedMessage over the messenger.
 */
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using Chance.MvvmCross.Plugins.UserInteraction;
using Beltavio.Core;
using System;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Common.Core.Resources;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class BookshelfBookViewModel : MvxNavigatingObject, IMvxTextSource
    {
        /// <summary>
        /// The book shown. It stays null until SetBook gets a non-null book, and most properties
        /// below read it without a null check.
        /// </summary>
        protected Book Book;
        protected readonly ISettings Settings;
        protected readonly IBookPageRepository BookPageRepository;
        protected readonly IBookRepository BookRepository;
        protected readonly IBooksService _booksService;
        protected readonly IMvxMessenger Messenger;
        protected readonly IDownloadService DownloadService;
        protected readonly IBeltavioService BeltavioService;
        protected readonly IUserInteraction UserInteraction;
        protected readonly ITimedDatabaseUpdater TimedDatabaseUpdater;
        protected readonly ISearchIndexService SearchIndexService;
        protected readonly IAdvancedHttpService AdvancedHttpService;
        protected readonly IBookOpenService BookOpenService;
        protected readonly IPathHelper PathHelper;
        /// <summary>
        /// SetBook only ever sets Downloaded or Deleted; Downloading and Deleting arrive through
        /// ChangeDownloadedStatus.
        /// </summary>
        private BookDownloadStatus _downloadStatus;
        private int _currentDownloadProgress;
        private int _currentDownloadTotal;
        /// <summary>
        /// Cached copy of Book.IsMyBook, taken in SetBook and set in SetIsMine. The viewable,
        /// indicator and button properties read this copy, not the book.
        /// </summary>
        protected bool IsMyBook;
        private bool _selected;
        private int _downloadProgressPerecent;
        /// <summary>
        /// Starts true. Its setter raises no change notification, so MyBooksIndicatorVisible only
        /// refreshes on a later property-change raise.
        /// </summary>
        private bool _isMyBooksIndicator = true;

        public IMvxLanguageBinder TextSource
        {
            get { return new MvxLanguageBinder("", ""); }
        }

        /// <summary>
        /// Leaves Book unset; the book must arrive through SetBook.
        /// </summary>
        public BookshelfBookViewModel(
            ISettings settings,
            IBookRepository bookRepository,
            IBookPageRepository bookPageRepository,
            IMvxMessenger messenger,
            IUserInteraction userInteraction,
            IBeltavioService beltavioService,
            IDownloadService downloadService,
            ITimedDatabaseUpdater timedDatabaseUpdater,
            ISearchIndexService searchIndexService,
            IAdvancedHttpService advancedHttpService,
            IBookOpenService bookOpenService,
            IPathHelper pathHelper,
            IBooksService booksService)
        {
            Settings = settings;
            BookRepository = bookRepository;
            BookPageRepository = bookPageRepository;
            Messenger = messenger;
            UserInteraction = userInteraction;
            BeltavioService = beltavioService;
            DownloadService = downloadService;
            TimedDatabaseUpdater = timedDatabaseUpdater;
            SearchIndexService = searchIndexService;
            AdvancedHttpService = advancedHttpService;
            BookOpenService = bookOpenService;
            PathHelper = pathHelper;
            _booksService = booksService;
        }

        /// <summary>
        /// Resolves each service from the Mvx container, then applies the book through SetBook.
        /// </summary>
        public BookshelfBookViewModel(Book book)
        {
            Settings = Mvx.Resolve<ISettings>();
            BookRepository = Mvx.Resolve<IBookRepository>();
            BookPageRepository = Mvx.Resolve<IBookPageRepository>();
            Messenger = Mvx.Resolve<IMvxMessenger>();
            UserInteraction = Mvx.Resolve<IUserInteraction>();
            BeltavioService = Mvx.Resolve<IBeltavioService>();
            DownloadService = Mvx.Resolve<IDownloadService>();
            TimedDatabaseUpdater = Mvx.Resolve<ITimedDatabaseUpdater>();
            SearchIndexService = Mvx.Resolve<ISearchIndexService>();
            AdvancedHttpService = Mvx.Resolve<IAdvancedHttpService>();
            BookOpenService = Mvx.Resolve<IBookOpenService>();
            PathHelper = Mvx.Resolve<IPathHelper>();
            _booksService = Mvx.Resolve<IBooksService>();
            SetBook(book);
        }

        /// <summary>
        /// A null book is ignored and the previous book stays. Otherwise the selection is cleared
        /// and the status comes from IsDownloaded alone. RaiseAllPropertiesChanged then refreshes
        /// bindings, since nearly all properties derive from Book.
        /// </summary>
        public void SetBook(Book book)
        {
            if (book == null)
            {
                return;
            }

            Book = book;
            IsMyBook = Book.IsMyBook;
            Selected = false;
            _downloadStatus = book.IsDownloaded ? BookDownloadStatus.Downloaded : BookDownloadStatus.Deleted;
            RaiseAllPropertiesChanged();
        }

        # region Properties

        public bool Highlighted { get; set; }

        public int Id
        {
            get { return Book.Id; }
        }

        public string Name
        {
            get { return Book.SeriesTitle; }
        }

        public string Edition
        {
            get { return Book.SeriesEditionTitle; }
        }

        public string Grade
        {
            get { return Book.VolumeTitle; }
        }

        public string Type
        {
            get { return Book.TitleArt; }
        }

        public bool HighlightLicenceInformation
        {
            get
            {
                // Past dates give negative days and so count as highlighted: a licence ending in
                // 10 days gives 10 < 30, true. A book without a final date is never highlighted.
                if (Book.LicenceFinalDate.HasValue)
                {
                    return (Book.LicenceFinalDate.Value - DateTime.Now).TotalDays < 30;
                }
                return false;
            }
        }

        public string LicenseInformationString
        {
            get
            {
                var returnValue = string.Empty;
                // Empty unless the book is the user's and has a final date. An expired licence
                // gets a red-tagged notice. Otherwise the date shows only within 5 * 365 = 1825
                // days, so a licence ending in 730 days shows as dd.MM.yy and one ending in 2000
                // days shows nothing.
                if (Book.IsMyBook)
                {
                    if (Book.LicenceFinalDate.HasValue)
                    {
                        if (Book.IsLicenceExpired)
                        {
                            returnValue = "<#ff0000>Lizenz abgelaufen</#ff0000>";
                        }
                        else if ((Book.LicenceFinalDate.Value - DateTime.Now).TotalDays < 5 * 365)
                        {
                            var shownDate = Book.LicenceFinalDate.Value.ToString("dd.MM.yy");
                            if (HighlightLicenceInformation)
                            {
                                shownDate = "<#ff0000>" + shownDate + "</#ff0000>";
                            }

                            returnValue = "Lizenz gültig bis: " + shownDate;
                        }
                    }
                }
                return returnValue;
            }
        }

        public string Isbn
        {
            get
            {
                if (!String.IsNullOrEmpty(Book.Isbn))
                {
                    return string.Format("{0}: {1}", "ISBN", Book.Isbn);
                }

                return string.Empty;
            }
        }

        public int MegabyteSize
        {
            get { return 0; }
        }

        public bool IsMyBooksIndicator
        {
            get { return _isMyBooksIndicator; }
            set { _isMyBooksIndicator = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                // SetProperty notifies Selected; SelectedAndNotBusy is raised by hand because it
                // derives from this value.
                SetProperty(ref _selected, value);
                RaisePropertyChanged(() => SelectedAndNotBusy);
            }
        }

        public bool SelectedAndNotBusy
        {
            get
            {
                // False while a download or deletion runs, even when the book is selected.
                return Selected && _downloadStatus != BookDownloadStatus.Downloading &&
                       _downloadStatus != BookDownloadStatus.Deleting;
            }
        }

        public virtual bool Viewable
        {
            get { return IsMyBook; }
        }

        public bool NotViewable
        {
            get { return !IsMyBook; }
        }

        public bool MyBooksIndicatorVisible
        {
            get
            {
                return IsMyBook && _isMyBooksIndicator;
            }
        }

        public virtual bool DeleteButtonVisible
        {
            get
            {
                // Delete shows only for downloaded own books. Download needs the Deleted state, so
                // the two buttons never show for the same status.
                return IsMyBook && _downloadStatus == BookDownloadStatus.Downloaded;
            }
        }

        public virtual bool DownloadButtonVisible
        {
            get { return IsMyBook && !Book.IsWorkbook && _downloadStatus == BookDownloadStatus.Deleted; }
        }

        public bool BusyIconVisible
        {
            get
            {
                return IsMyBook &&
                    (_downloadStatus == BookDownloadStatus.Downloading || _downloadStatus == BookDownloadStatus.Deleting);
            }
        }

        public bool IsDeleting
        {
            get { return IsMyBook && _downloadStatus == BookDownloadStatus.Deleting; }
        }

        public bool IsDownloading
        {
            get { return IsMyBook && _downloadStatus == BookDownloadStatus.Downloading; }
        }

        public int DownloadProgressPercent
        {
            get { return _downloadProgressPerecent; }
            set { SetProperty(ref _downloadProgressPerecent, value); }
        }

        public string BookTitle
        {
            get
            {
                // Joins the non-empty parts with " | ". For Name "Maths", an empty Edition, Grade
                // "5" and Type "Workbook", it gives "Maths | 5 | Workbook". Name is appended even
                // when empty.
                var title = new StringBuilder();
                title.Append(Name);

                if (!string.IsNullOrEmpty(Edition))
                {
                    title.Append(" | " + Edition);
                }

                if (!string.IsNullOrEmpty(Grade))
                {
                    title.Append(" | " + Grade);
                }

                if (!string.IsNullOrEmpty(Type))
                {
                    title.Append(" | " + Type);
                }

                return title.ToString();
            }
        }

        public string Cover
        {
            get
            {
                // Returns null instead of an empty string, so bindings see a single missing-cover
                // value.
                if (Book == null || string.IsNullOrEmpty(Book.CoverImageUrl))
                {
                    return null;
                }
                return Book.CoverImageUrl;
            }
        }

        public string CoverOnDisk
        {
            get
            {
                if (Book == null)
                {
                    return null;
                }
                // When the stored path is empty or its file is gone, the path is cleared and
                // LoadCover starts without being awaited, so this read returns null. LoadCover
                // raises CoverOnDisk when done, and the binding then reads the new path.
                if (string.IsNullOrEmpty(Book.CoverOnDisk) || !DownloadService.FileExists(Book.CoverOnDisk))
                {
                    Book.CoverOnDisk = null;
                    this.LoadCover();
                }
                return Book.CoverOnDisk;
            }
        }

        /// <summary>
        /// Maps the cover URL to a local file in the covers folder. It downloads when no path is
        /// stored, when the stored path differs from the mapped one, or when the mapped file is
        /// missing. Both cover properties are raised even if nothing was downloaded.
        /// </summary>
        public async Task LoadCover()
        {
            if (string.IsNullOrEmpty(Book?.CoverImageUrl))
            {
                return;
            }

            var path = await PathHelper.MapUrlToLocalFile(Book.CoverImageUrl, AppDataFolders.CoversFolder);

            if (!string.IsNullOrWhiteSpace(Book.CoverOnDisk))
            {
                if (Book.CoverOnDisk != path || !DownloadService.FileExists(path))
                {
                    await this.DownloadAndUpdateLocalCoverImage();
                }
            }
            else
            {
                await this.DownloadAndUpdateLocalCoverImage();
            }

            RaisePropertyChanged(() => Cover);
            RaisePropertyChanged(() => CoverOnDisk);
        }

        /// <summary>
        /// Stores the path returned by DownloadBookCover on the book, then queues the book in the
        /// timed updater to persist it.
        /// </summary>
        private async Task DownloadAndUpdateLocalCoverImage()
        {
            var updateBook = this.Book;
            var cover = await DownloadService.DownloadBookCover(Book.CoverImageUrl);

            updateBook.CoverOnDisk = cover;
            TimedDatabaseUpdater.AddBookToQueue(Book);
        }

        public bool IsTeacherEdition
        {
            get { return Book.IsTeacherEdition; }
        }

        public bool IsExcluded
        {
            get { return Book.IsExcluded; }
        }

        # endregion Properties

        # region ICommands

        public ICommand SelectCommand
        {
            // Each command getter builds a new MvxCommand on every read.
            get { return new MvxCommand(Select); }
        }

        public ICommand ShowCommand
        {
            get { return new MvxCommand(Show); }
        }

        public ICommand UnlockCommand
        {
            get { return new MvxCommand(Unlock); }
        }

        public ICommand DownloadCommand
        {
            get { return new MvxCommand(Download); }
        }

        public ICommand DeleteCommand
        {
            get { return new MvxCommand(Delete); }
        }

        public ICommand ExcludeCommand
        {
            get { return new MvxCommand(Exclude); }
        }

        public ICommand IncludeCommand
        {
            get { return new MvxCommand(Include); }
        }

        public void Unselect()
        {
            Selected = false;
        }

        /// <summary>
        /// Downloading a non-workbook asks whether to cancel through the book's token. Deleting
        /// only writes a trace. Any other state toggles the selection and announces it.
        /// </summary>
        protected virtual void Select()
        {
            if (_downloadStatus == BookDownloadStatus.Downloading && !Book.IsWorkbook)
            {
                this.UserInteraction.Confirm(
                    this.TextSource.GetText("DoYouReallyWantToAbortDownload"),
                    answer =>
                    {
                        if (!answer)
                        {
                            return;
                        }

                        DownloadProgressPercent = 0;
                        RaisePropertyChanged(() => DownloadProgressPercent);

                        // A missing token makes the null-conditional call skip the cancel; the
                        // progress has already been reset.
                        var tokenHolder = BookPageRepository.GetTokenForBook(Book.Id);
                        tokenHolder?.Source.Cancel();
                    },
                    this.TextSource.GetText("AbortDownload"),
                    this.TextSource.GetText("Yes"),
                    this.TextSource.GetText("No"));
            }
            else if (_downloadStatus == BookDownloadStatus.Deleting)
            {
                Mvx.Trace("No action for deleting");
            }
            else
            {
                Selected = !Selected;
                RaisePropertyChanged(() => Selected);
                RaisePropertyChanged(() => SelectedAndNotBusy);

                this.Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Selected));
            }
        }

        public virtual void ChangeDownloadedStatus(BookDownloadStatus status)
        {
            // Raises each property that reads _downloadStatus, so buttons, busy icon and
            // SelectedAndNotBusy refresh together.
            _downloadStatus = status;
            RaisePropertyChanged(() => DeleteButtonVisible);
            RaisePropertyChanged(() => DownloadButtonVisible);
            RaisePropertyChanged(() => BusyIconVisible);
            RaisePropertyChanged(() => IsDeleting);
            RaisePropertyChanged(() => IsDownloading);
            RaisePropertyChanged(() => SelectedAndNotBusy);
        }

        protected virtual async void Download()
        {
            // An expired licence stops at the licence dialog without touching any running
            // download.
            if (this.Book.IsLicenceExpired)
            {
                await this._booksService.ShowLicenseExpiredDialog(this.Book);
                return;
            }

            var shouldDownloadThisBook = true;

            if (this.BookPageRepository.DownloadRunning())
            {
                var bookToken = this.BookPageRepository.GetTokenForBook(this.Book.Id);

                // No token for this book means the running download belongs to other books.
                // Confirming aborts them all and lets this download start.
                if (bookToken == null)
                {
                    shouldDownloadThisBook = await this.UserInteraction.ConfirmAsync(
                                                 this.TextSource.GetText("DownloadInProgressDoYouWantToAbort"),
                                                 string.Empty,
                                                 this.TextSource.GetText("Yes"),
                                                 this.TextSource.GetText("No"));

                    if (shouldDownloadThisBook)
                    {
                        this.BookPageRepository.AbortAllDownloads();
                    }
                }
                else
                {
                    // This book already has a token, so the answer only decides whether to cancel
                    // it.
                    shouldDownloadThisBook = await this.UserInteraction.ConfirmAsync(
                                                 this.TextSource.GetText("DoYouReallyWantToAbortDownload"),
                                                 string.Empty,
                                                 this.TextSource.GetText("Yes"),
                                                 this.TextSource.GetText("No"));

                    if (shouldDownloadThisBook)
                    {
                        bookToken.Source.Cancel();
                    }

                    // Don't download this book, it is waiting in queue or already is downloading.
                    shouldDownloadThisBook = false;
                }
            }

            if (!shouldDownloadThisBook)
            {
                return;
            }

            // Select drops the selection and publishes the message, but only while the status is
            // neither Downloading nor Deleting.
            if (Selected)
            {
                Select();
            }

            DownloadProgressPercent = 0;
            // The download is logged as a page view in the Beltavio session before the repository
            // download is awaited.
            BeltavioService.Session.AddPageView(BeltavioPrisavioContent.BookDownload(Book));

            await BookPageRepository.DownloadByBookId(Book.Id);
        }

        public int ProgressPercentage
        {
            get
            {
                if (_currentDownloadTotal == 0)
                {
                    return 0;
                }
                // Progress 3 of a total of 4 gives 0.75 * 100 = 75, rounded by Convert.ToInt16.
                // The zero-total check above prevents dividing by zero.
                return Convert.ToInt16((float)_currentDownloadProgress / _currentDownloadTotal * 100);
            }
        }

        protected virtual async void Delete()
        {
            // Declining leaves progress and pages untouched; confirming resets progress and
            // deletes the book's pages by id.
            if (!await UserInteraction.ConfirmAsync(TextSource.GetText("DeleteProductDialog_Message"), TextSource.GetText("DeleteProductDialog_Title"), TextSource.GetText("Yes"), TextSource.GetText("No")))
            {
                return;
            }

            DownloadProgressPercent = 0;
            await this.BookPageRepository.DeleteByBookId(Book.Id);
        }

        protected virtual void Show()
        {
            // Unlike ShowFromSearch, publishes the selection message before opening the book.
            this.Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Selected));
            this.OpenOrUnlock();
        }

        public void ShowFromSearch()
        {
            this.OpenOrUnlock();
        }

        private void OpenOrUnlock()
        {
            this.BookOpenService.OpenProduct(this.Book);
        }

        protected virtual void Unlock()
        {
            // Same call as OpenOrUnlock: both hand the book to BookOpenService.OpenProduct.
            this.BookOpenService.OpenProduct(this.Book);
        }

        public void SetIsMine(bool isMine)
        {
            // Marks both the book and the cached flag as owned, refreshes every binding, then
            // starts a sync through the books service.
            this.Book.IsMyBook = true;
            this.IsMyBook = true;
            this.RaiseAllPropertiesChanged();
            _booksService.ForceSync();
        }

        private async void Include()
        {
            // The flag is stored through the books service before it is mirrored on the local
            // book, refreshed and announced as Included.
            await _booksService.SetIsExcludedStatus(Book.Id, false);
            Book.IsExcluded = false;
            RaiseExcludedPropertiesChanged();
            Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Included));
        }

        protected virtual async void Exclude()
        {
            // Follows Include's order after a confirmation with fixed German text; cancelling
            // changes nothing.
            if (!await UserInteraction.ConfirmAsync("Beim Ausblenden wird das Buchcover nicht mehr in der Startansicht angezeigt. Sie können das Buch durch die Buchsuche wiederfinden und einblenden.", $"{Name} ausblenden", "Ausblenden", "Abbrechen"))
            {
                return;
            }

            await _booksService.SetIsExcludedStatus(Book.Id, true);
            Book.IsExcluded = true;
            RaiseExcludedPropertiesChanged();
            Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Excluded));
        }

        public void SetIsExcludedStatus(bool isExcluded)
        {
            // Changes only the local book and bindings, with no service call and no message.
            Book.IsExcluded = isExcluded;
            RaiseExcludedPropertiesChanged();
        }

        /// <summary>
        /// Exclusion is allowed exactly when IsDownloadable holds: licence not expired and not a
        /// workbook.
        /// </summary>
        public virtual bool AllowExclusion => IsDownloadable;

        public bool IsExcludeButtonVisible => Viewable && !IsExcluded;

        public bool IsIncludeButtonVisible => Viewable && IsExcluded;

        private void RaiseExcludedPropertiesChanged()
        {
            RaisePropertyChanged(() => IsExcluded);
            RaisePropertyChanged(() => IsExcludeButtonVisible);
            RaisePropertyChanged(() => IsIncludeButtonVisible);
        }

        public virtual bool IsDownloadable => !Book.IsLicenceExpired && !Book.IsWorkbook;

        # endregion ICommands

        public Book GetBook()
        {
            // Returns the held instance itself, not a copy.
            return Book;
        }

        public virtual bool OpenButtonVisible
        {
            get
            {
                return true;
            }
        }
    }
}
