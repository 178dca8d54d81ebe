/*
 * Keeps the local book shelf in step with the products API and answers shelf queries from the
 * database. A sync (ForceSync, reached directly or through SyncIfEmpty and TryPreemptiveBookSync)
 * checks the session, fetches and deserializes the product lists and orders them by series and
 * volume title. SaveBooksInDatabase then merges them with the stored rows: it hides rows the API
 * no longer lists, carries over local status, adds UMA products and IAP ids, numbers new books,
 * marks PDF editions and writes the result back. Query methods read the user's books, let the test
 * usage service filter them and order them by open count from the usage records. The remaining
 * methods handle licence-expired dialogs, licence-code lookup and exclusion, and publish messenger
 * messages so views reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Mapper;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.Services
{
    public class BooksService : MvxNavigatingObject, IBooksService
    {
        private readonly IBookRepository _bookRepository;
        private readonly IBookUsageRepository _bookUsageRepository;
        private readonly ISettings _settings;
        private readonly IMvxMessenger _messenger;
        private readonly ICommonActionService _commonActionService;
        private readonly ISearchIndexService _searchIndexService;
        private readonly IDialogService _dialogService;
        private readonly ITestUsageService _testUsageService;
        private readonly IMvxFileStore _fileStore;
        private readonly IHttpService _httpService;
        private readonly IJsonSerializationService _serializationService;
        private readonly IAuthenticationRepository _authenticationRepository;
        private readonly IBeltavioService _beltavioService;
        private readonly IUmaBooksService _umaBooksService;
        private readonly IAP.IPurchasableProductsService _purchasableProductsService;

        // Create a single instance of the comparator to avoid loads of Garbage Collection in the Perf tests
        private static readonly BookTitleCompare BookTitleCompareFunction = new BookTitleCompare();

        /// <summary>
        /// A new binder is built on every read. The dialog methods fetch each of their localized
        /// strings by key through it.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(null, null);

        /// <summary>
        /// When the configured base URL is still the default one, the PDF list is fetched from a
        /// separate fixed host. Otherwise the configured base is used. The path is appended in both
        /// cases.
        /// </summary>
        public string PdfVariantsApiUrl => (_settings.BaseUrl == AbstractSettings.DefaultBaseUrl ? "https://app-api.example" : _settings.BaseUrl) + "/api/v1/pdf-data";


        public string GetProductsApiUrl()
        {
            // The product list endpoint that BookApiResult calls during every sync.
            return _settings.FullApiUrl + "products";
        }

        public string GetProductByLicenceCodeApiUrl(string licenseCode)
        {
            // Used by GetBookByLicenseCode. The code is appended to the query exactly as it is
            // passed in.
            return _settings.FullApiUrl + "products?licenceCode=" + licenseCode;
        }

        /// <summary>
        /// Only stores the dependencies. No call is made here, so the service does no work until
        /// one of its methods runs.
        /// </summary>
        public BooksService(IBookRepository bookRepository, 
            IBookUsageRepository bookUsageRepository,
            ISettings settings,
            ICommonActionService commonActionService,
            IMvxMessenger messenger,
            ISearchIndexService searchIndexService,
            IDialogService dialogService,
            ITestUsageService testUsageService,
            IMvxFileStore fileStore,
            IHttpService httpService,
            IJsonSerializationService serializationService,
            IAuthenticationRepository authenticationRepository,
            IBeltavioService beltavioService,
            IUmaBooksService umaBooksService,
            IAP.IPurchasableProductsService purchasableProductsService)
        {
            _messenger = messenger;
            _commonActionService = commonActionService;
            _searchIndexService = searchIndexService;
            _dialogService = dialogService;
            _testUsageService = testUsageService;
            _fileStore = fileStore;
            _httpService = httpService;
            _serializationService = serializationService;
            _authenticationRepository = authenticationRepository;
            _beltavioService = beltavioService;
            _umaBooksService = umaBooksService;
            _purchasableProductsService = purchasableProductsService;
            _bookRepository = bookRepository;
            _bookUsageRepository = bookUsageRepository;
            _settings = settings;
        }

        /// <summary>
        /// UC: Anzeige Standardansicht
        /// </summary>
        /// <returns></returns>
        public async Task<IList<Book>> GetPopularBooks()
        {
            // Orders by ISBN with a comparer built from CoreHelper.PopularBookIsbns, which is the
            // same list SetIntrinsicProperties uses to set IsPopular.
            return (await _bookRepository.GetPopularBooksFromDatabase())
                .OrderBy(x => x.Isbn, new PopularBookComparer(CoreHelper.PopularBookIsbns))
                .ToList();
        }

        /// <summary>
        /// Ordnet nach Nutzung
        /// </summary>
        /// <returns></returns>
        public async Task<IList<Book>> GetMyBooks()
        {
            // we can't assume users buys all of the workbooks and we don't want to display a workbook on the shelf they haven't bought
            return (await GetMyBooksFromDatabaseByUsageCount())
                .Where(x => !x.IsWorkbook && !x.IsPdf)
                .OrderBy(x => x.OrderByTitleIndex)
                .ToList();
        }

        /// <summary>
        /// Keeps the usage order from GetMyBooksFromDatabaseByUsageCount (open count descending,
        /// then titles) and returns only workbooks.
        /// </summary>
        public async Task<IList<Book>> GetWorkbooks()
        {
            return (await GetMyBooksFromDatabaseByUsageCount())
                .Where(x => x.IsWorkbook)
                .ToList();
        }

        public async Task<IList<Book>> GetExcludedBooks()
        {
            // Passing false loads excluded books as well, so the filter can keep exactly those.
            return (await GetMyBooksFromDatabaseByUsageCount(false)).Where(x => x.IsExcluded).ToList();
        }

        /// <summary>
        /// Pairs each of the user's books, in usage order, with its usage record. A book that has
        /// no record with a LastUsage gets a null usage.
        /// </summary>
        public async Task<IList<BookItem>> GetLatestUsedProducts()
        {
            var result = new List<BookItem>();

            IList<BookUsage> allUsagesFromDb = await _bookUsageRepository.AllBookUsages();
            // A usage record with an open count but no LastUsage is dropped here, so its book is
            // paired with null below.
            var allUsages = allUsagesFromDb.Where(x => x.LastUsage.HasValue).ToList();

            foreach (var b in await GetMyBooksFromDatabaseByUsageCount())
            {
                // If several records carry the same BookId, the first one in repository order is
                // used.
                BookUsage i = allUsages.FirstOrDefault(x => x.BookId == b.Id);

                if (i != null)
                {
                    result.Add(new BookItem(b, i));
                }
                else
                {
                    result.Add(new BookItem(b, null));
                }
            }

            return result;
        }

        public async Task<string> GetLocalPathForPdf(string isbn)
        {
            // This path follows the same pattern MigrateToNewNames moves files to (PDF folder,
            // "/", ISBN, ".pdf"), so a migrated file is found here.
            return await _settings.GetAppDataFolder(AppDataFolders.PdfFolder) + "/" + isbn + ".pdf";
        }

        /// <summary>
        /// When shop and licence references are not allowed, the two-button dialog without a shop
        /// action is shown. Otherwise the three-button dialog with a shop action is shown.
        /// </summary>
        public async Task ShowLicenseExpiredDialog(Book book)
        {
            if (!_settings.ShowAndLicenceReferencesAllowed)
                await ShowRestrictedDialog(book);
            else
                await ShowDefaultDialog(book);
        }

        private async Task ShowRestrictedDialog(Book book)
        {
            string title = TextSource.GetText("LicenceExpiredDialog_Title");
            string removeActionText = TextSource.GetText("LicenceExpiredDialog_RemoveAction");
            string message = TextSource.GetText("LicenceExpiredDialog_Message_NonExplicit");
            string cancelText = TextSource.GetText("LicenceExpiredDialog_Cancel");

            // True means the remove action was chosen. In that case the book is excluded and views
            // are told to reload.
            var confirmation = await _dialogService.ConfirmAsync(message, title, removeActionText, cancelText);

            if (!confirmation)//User cancelled with cancel button
                return;

            await ExcludeAndSendReloadNotification(book);
        }

        private async Task ShowDefaultDialog(Book book)
        {
            string title = TextSource.GetText("LicenceExpiredDialog_Title");
            string removeActionText = TextSource.GetText("LicenceExpiredDialog_RemoveAction");
            string messageId;
            string shopActionId;

            // Without a shop URL, the message and shop button texts say that an extension is not
            // possible. The shop button is still offered and still leads to OpenShopPage.
            if (string.IsNullOrWhiteSpace(book.ShopUrl))
            {
                messageId = "LicenceExpiredDialog_Message_Extension_Impossible";
                shopActionId = "LicenceExpiredDialog_GoShopAction_Extension_Impossible";
            }
            else
            {
                messageId = "LicenceExpiredDialog_Message_Explicit";
                shopActionId = "LicenceExpiredDialog_GoShopAction_Explicit";
            }

            string message = TextSource.GetText(messageId);
            string goShopActionText = TextSource.GetText(shopActionId);
            string cancelText = TextSource.GetText("LicenceExpiredDialog_Cancel");

            var confirmation = await _dialogService.ConfirmThreeButtonsAsync(message, title, removeActionText,
                goShopActionText, cancelText);

            // Positive maps to the first action button (remove) and Neutral to the second (shop).
            // This follows the order in which the texts are passed to ConfirmThreeButtonsAsync.
            switch (confirmation)
            {
                case Chance.MvvmCross.Plugins.UserInteraction.ConfirmThreeButtonsResponse.Positive:
                    await ExcludeAndSendReloadNotification(book);
                    break;
                case Chance.MvvmCross.Plugins.UserInteraction.ConfirmThreeButtonsResponse.Neutral:
                    OpenShopPage(book);
                    break;
                default://User cancelled with cancel button
                    break;
            }
        }

        private void OpenShopPage(Book book)
        {
            // With references allowed, the book's own shop page is opened. Otherwise the default
            // shop page is opened.
            if (this._settings.ShowAndLicenceReferencesAllowed)
            {
                _commonActionService.OpenShopPage(book);
            }
            else
            {
                _commonActionService.OpenDefaultShopPage();
            }
        }

        private bool IsFirstSyncInThisVersion()
        {
            // LastVersion is written only at the end of a sync that received books. After an app
            // update it differs from VersionInfo, so the next SyncIfEmpty syncs even when books
            // are already stored.
            string lastVersion = this._settings.LastVersion;

            // First sync ever or the installed version deviates from the last synced version
            return string.IsNullOrEmpty(lastVersion) || lastVersion != _settings.VersionInfo;
        }

        /// <summary>
        /// UC: Buchbereitstellung
        /// </summary>
        /// <returns></returns>
        public async Task SyncIfEmpty()
        {
            // Syncs when the repository has no books or the installed version has not synced yet.
            // Otherwise it returns without any network call.
            if (!await _bookRepository.HasAnyBooks() || IsFirstSyncInThisVersion())
            {
                await ForceSync();
            }
        }

        /// <summary>
        /// The sync that is currently running, shared by all callers of this instance. It is null
        /// when no sync runs.
        /// </summary>
        private Task _theMainSyncTask;

        public async Task ForceSync()
        {
            //Only sync once, e.g. if called multiple times from the view model
            if (_theMainSyncTask != null)
            {
                // A caller arriving during a sync waits for that sync and returns without starting
                // another. If that sync throws, awaiting it rethrows the exception to this caller
                // too.
                await _theMainSyncTask;
                return;
            }

            // The task is stored before it is awaited, so a second caller that arrives during the
            // sync awaits the same work instead of starting another. The field is reset even when
            // the sync throws, so the next ForceSync starts a new one.
            _theMainSyncTask = TheMainSyncTask();
            try
            {
                await _theMainSyncTask;
            }
            finally
            {
                _theMainSyncTask = null;
            }
        }

        /// <summary>
        /// A null result from GetBooksFromApi means the session check, the products call or the
        /// re-authentication failed. Nothing is written then, and LastVersion and LastSyncDate stay
        /// unchanged, so SyncIfEmpty and TryPreemptiveBookSync will try again.
        /// </summary>
        private async Task TheMainSyncTask()
        {
            var allBooks = await GetBooksFromApi();

            if (allBooks != null)
            {
                Mvx.Trace($"BooksService MainSyncTask: received books from API, saving in Database");
                // The merged list is stored before indexing starts. The index is built from the
                // same list instance.
                await SaveBooksInDatabase(allBooks);
                Mvx.Trace($"BooksService MainSyncTask: running IndexBooksForSearch");
                // The returned task is not awaited, so the version and sync date below are written
                // while indexing may still be running.
                IndexBooksForSearch(allBooks); //don't wait for result like in C++
                // These two values mark the sync as done for IsFirstSyncInThisVersion and for the
                // 24-hour check in TryPreemptiveBookSync.
                _settings.LastVersion = _settings.VersionInfo;
                _settings.LastSyncDate = DateTime.Now;
            }
            else
            {
                Mvx.Error($"BooksService MainSyncTask Erorr: returned null");
            }
        }

        /// <summary>
        /// Loads books from API and returns them ordered
        /// via Name
        /// </summary>
        /// <returns></returns>
        private async Task<IList<Book>> GetBooksFromApi()
        {
            Mvx.Trace("BooksService GetBooksFromApi - Start");

            // Awaited before the session cookie is read below, so the check uses whatever cookie
            // is set once this call has completed.
            await _authenticationRepository.ReAuthenticationInProgress();

            // Without a session cookie the session check is skipped and the products call is made
            // directly.
            if (!string.IsNullOrWhiteSpace(_settings.SessionCookie))
            {
                Mvx.Trace("BooksService GetBooksFromApi - Found a session cookie, validating");

                // A request to the user endpoint checks the cookie. 200 continues, 401 leads to
                // re-authentication, and any other status aborts the sync.
                var httpPingResult = await _httpService.Get(new Uri(_settings.FullApiUrl + "user"));

                if(httpPingResult.StatusCode == 200)
                {
                    Mvx.Trace("BooksService GetBooksFromApi - Session Cookie is valid");
                }
                else if (httpPingResult.StatusCode == 401)
                {
                    Mvx.Trace("BooksService GetBooksFromApi - Session Cookie is invalid; will try reauthentication");
                    // A successful re-authentication falls through to the products call below.
                    var reAuthSuccessful = await _authenticationRepository.TryReauthentication();

                    if (!reAuthSuccessful)
                    {
                        Mvx.Trace("BooksService GetBooksFromApi - Reauthentication failed; User will be logged out");
                        // On failed re-authentication the logged-out message goes out first. The
                        // alert is then awaited, the stored credentials are cleared, the login
                        // form is shown, and null aborts the sync.
                        _messenger.Publish(new UserLoginStatusChangedMessage(this, false));
                        await _dialogService.AlertAsync(
                            "Beim Abrufen der Benutzerinformationen ist leider ein Fehler aufgetreten. Bitte melde dich erneut an.",
                            "Ein Fehler ist aufgetreten", "OK");
                        _settings.SessionCookie = null;
                        _settings.LastPassword = null;
                        _commonActionService.ShowLoginForm();
                        return null;
                    }
                }
                else
                {
                    Mvx.Trace("BooksService GetBooksFromApi - Unexpected Status code from Reauthentication; will exit now");
                    // Any status other than 200 or 401 aborts the sync like a failed products call,
                    // so the stored shelf stays as it is.
                    return null;
                }
                
            }

            var allBooks = await BookApiResult();

            if (allBooks == null)
            {
                Mvx.Trace("BooksService GetBooksFromApi - method returned null; something went wrong; Aborting");
                return null;
            }

            Mvx.Trace("BooksService GetBooksFromApi - gotten boosk from API; will return after reordering by name");
            // This title order becomes each book's OrderByTitleIndex in SetIntrinsicProperties,
            // which is the order GetMyBooks shows.
            return OrderBooksByName(allBooks);
        }

        private async Task<IList<Book>> BookApiResult()
        {
            var url = GetProductsApiUrl();

            Mvx.Trace($"BooksService BookApiResult - calling {url}");

            Uri apiUrl = new Uri(url);
            var apiResult = await _httpService.Get(apiUrl);

            Mvx.Trace($"BooksService BookApiResult - received response from {url}");

            // Only a 200 response with content is deserialized. A body that fails to parse yields
            // an empty list through the catch in ProcessBookResult, not null.
            if (apiResult.StatusCode == 200 && apiResult.Content != null)
            {
                Mvx.Trace("BooksService BookApiResult - response is valid; deserialzing");
                return await ProcessBookResult(apiResult);
            }

            // A non-200 status or a missing body gives null, which GetBooksFromApi turns into an
            // aborted sync that leaves the stored shelf as it is.
            return null;
        }

        private async Task<IList<Book>> ProcessBookResult(HttpResult result)
        {
            // Collects all lists into one, with each entry's Type taken from the list it came
            // from. The order is books, workbooks, multibooks, then exam coaches, and the caller
            // re-sorts it by title.
            var resultList = new List<Book>();

            ProductsApiResult apiResult;

            try
            {
                apiResult = await _serializationService.DeSerializeStringAsync<ProductsApiResult>(result.Content);
            }
            catch (Exception e)
            {
                Mvx.Error("BookRepository ProcessBookResult Error: " + e.Message);

                // Create an empty list
                apiResult = new ProductsApiResult();
            }

            // Each list in the response may be missing. A null list is skipped and does not count
            // as an error.
            if (apiResult.Books != null)
            {
                Mvx.Trace("BookRepository ProcessBookResult: Books " + apiResult.Books.Count);

                foreach (var add in apiResult.Books)
                {
                    var newBook = Book.FromApiBook(add);
                    // The type is assigned after FromApiBook, so the source list decides it
                    // whatever the mapping set.
                    newBook.Type = Book.BookType.Book;
                    resultList.Add(newBook);
                }
            }

            if (apiResult.Workbooks != null)
            {
                Mvx.Trace("BookRepository ProcessBookResult: Workbooks " + apiResult.Workbooks.Count);

                foreach (var add in apiResult.Workbooks)
                {
                    var newBook = Book.FromApiBook(add);
                    newBook.Type = Book.BookType.Workbook;

                    resultList.Add(newBook);
                }
            }

            // Multibooks and exam coaches are taken only when MultibooksEnabled is set. When they
            // are left out, CheckForMissingOrHiddenBooks finds no API entry for stored rows of
            // those types and hides them.
            if (_settings.MultibooksEnabled && apiResult.Multibooks != null)
            {
                Mvx.Trace("BookRepository ProcessBookResult: Multibooks " + apiResult.Multibooks.Count);

                foreach (var add in apiResult.Multibooks)
                {
                    var newBook = Book.FromApiBook(add);
                    newBook.Type = Book.BookType.Multibook;

                    resultList.Add(newBook);
                }
            }

            if (_settings.MultibooksEnabled && apiResult.FinalExamCoaches != null)
            {
                Mvx.Trace("BookRepository ProcessBookResult: FinalExamCoaches " + apiResult.FinalExamCoaches.Count);

                foreach (var add in apiResult.FinalExamCoaches)
                {
                    var newBook = Book.FromApiBook(add);
                    newBook.Type = Book.BookType.ExamCoach;

                    resultList.Add(newBook);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Just running IndexBooksForSearch
        /// </summary>
        /// <returns></returns>
        private async Task IndexBooksForSearch(IEnumerable<Book> books)
        {
            await _searchIndexService.AddOrUpdateIndex(books);
        }

        /// <summary>
        /// If last sync happed at least 24 hours in the past,
        /// the user gets the latest boook shelf
        /// </summary>
        /// <returns></returns>
        public async Task TryPreemptiveBookSync()
        {
            // Syncs when no sync has been recorded or at least 24 hours have passed. For example,
            // a sync 23.5 hours ago is skipped, one 24 hours ago runs. Both times are local
            // DateTime.Now values.
            if (!_settings.LastSyncDate.HasValue || (DateTime.Now - _settings.LastSyncDate.Value).TotalHours >= 24)
            {
                await ForceSync();
            }
        }

        #region Saving Books in Database

        /// <summary>
        /// Updates the bookshelf from the API call
        /// </summary>
        private async Task SaveBooksInDatabase(IList<Book> apiBooks)
        {
            Mvx.Trace($"BooksService SaveBooksInDatabase: SettingIntrinsicProperties");
            // Runs on the API list before the UMA step, so index and popularity values are set
            // only for the entries present at this point.
            SetIntrinsicProperties(apiBooks);
            Mvx.Trace($"BooksService SaveBooksInDatabase: AdjustPropertiesOfDatabaseBooks");
            // Copies stored Ids onto matching API books, so the numbering below only gives new ids
            // to books the database does not know.
            await AdjustPropertiesOfDatabaseBooks(apiBooks);

            // Enrich the books list by uma products
            await _umaBooksService.AddUmaProducts(apiBooks);

            await _purchasableProductsService.SetIAPIds(apiBooks);

            // Sorted by Id so that the last entry holds the highest Id already in use. The list is
            // empty only if the API and the UMA and IAP steps returned no books, and then there is
            // nothing to number.
            var completeBookList = apiBooks.OrderBy(x => x.Id).ToList(); //only necessary for setting up new books

            //iterate over user books without ids and assign new ones.
            var newBooksWithoutId = apiBooks.Where(x => x.Id == 0);
            // The list is sorted ascending, so its last entry carries the highest Id. For example,
            // Ids 0, 0, 3 and 7 give newId 7, and the two new books get 8 and 9.
            int newId = completeBookList.LastOrDefault()?.Id ?? 0;

            // The filter is evaluated lazily during this loop. Each book is read once, so changing
            // its Id inside the loop does not affect which books are visited.
            foreach (var book in newBooksWithoutId)
            {
                book.Id = ++newId;
            }

            // PDF editions are marked only when the PDF viewer is enabled. Otherwise HasPdfVariant
            // and DownloadUrl are left as the earlier steps set them.
            if (_settings.PdfViewerEnabled)
            {
                Mvx.Trace($"BooksService SaveBooksInDatabase: AdjustHasPdfVariantAttribute");
                await AdjustHasPdfVariantAttribute(completeBookList);
            }

            Mvx.Trace($"BooksService SaveBooksInDatabase: Updating existing List");
            // Writes the whole merged list, including new ids, carried-over status and PDF marks.
            await _bookRepository.UpdateAll(completeBookList);
        }

        private static void SetIntrinsicProperties(IList<Book> allBooks)
        {
            for (int i = 0; i < allBooks.Count; i++)
            {
                var book = allBooks.ElementAt(i);

                // Position in the title-sorted list. For example, the third book after
                // OrderBooksByName gets index 2.
                book.OrderByTitleIndex = i;
                book.IsPopular = CoreHelper.PopularBookIsbns.Contains(book.Isbn);
            }
        }

        /// <summary>
        /// - deleting books that are not found from api anymore, but only from the database
        /// - setting download and plugin activation status for new books
        /// </summary>
        /// <param name="allBooks"></param>
        /// <returns></returns>
        private async Task AdjustPropertiesOfDatabaseBooks(IList<Book> allBooks)
        {
            // The order matters. Duplicates are removed first so each ISBN matches one stored row.
            // Stale rows are hidden next. Local status is then copied onto the API books.
            IList<Book> booksInDatabase = await GetCleanedBooksFromDatabase();
            await CheckForMissingOrHiddenBooks(allBooks, booksInDatabase);
            KeepExistingBooksStatus(allBooks, booksInDatabase);
        }

        private async Task<IList<Book>> GetCleanedBooksFromDatabase()
        {
            // Every stored row, so each one is matched by ISBN.
            var booksInDatabase = await _bookRepository.GetAllBooksUnfiltered();

            // Duplicate ISBN rows are removed only while a session cookie is set. Without one, the
            // rows are returned as loaded.
            if (!String.IsNullOrWhiteSpace(_settings.SessionCookie))
            {
                var duplicates = booksInDatabase.GroupBy(x => x.Isbn).Where(x => x.Count() > 1);

                foreach (var drops in duplicates)
                {
                    Mvx.Trace($"Found duplicate ISBN for '{drops.Key}' and will remove.");

                    // A failed delete is logged. The rest of that ISBN group is skipped, and the
                    // next group is still processed.
                    try
                    {
                        // Keeps the row with the lowest Id for each ISBN and deletes the others.
                        // For example, rows with Ids 4, 9 and 12 leave 4.
                        foreach (var book in drops.OrderBy(x => x.Id).Skip(1))
                        {
                            await _bookRepository.Delete(book);
                        }
                    }
                    catch (Exception e)
                    {
                        Mvx.Error($"{e.Message}");
                    }
                }

                // Reloaded so that the deleted rows are not matched against the API list.
                return await _bookRepository.GetAllBooksUnfiltered();
            }

            return booksInDatabase;
        }

        /// <summary>
        /// C++ logic:
        /// - loading all pdf titles from the webservice
        /// - remove all pdfs from books which are not on this list
        /// </summary>
        /// <returns></returns>
        private async Task AdjustHasPdfVariantAttribute(IEnumerable<Book> allBooks)
        {
            // A failed fetch (null) keeps the PDF editions that the last sync stored.
            var pdfBooks = await GetPdfVariantsFromApi() ?? (await _bookRepository.GetAllBooksUnfiltered())
                .Where(x => x.HasPdfVariant).Select(x => new TempPdfBook { Isbn = x.Isbn, DownloadUrl = x.DownloadUrl }).ToList();
            // ISBNs of every book that has a PDF edition, taken from the fetched list or from the
            // stored fallback.
            var pdbBooksIsbn = pdfBooks.Select(x => x.Isbn).ToList();

            var booksMarkedAsPdf = await _bookRepository.GetAllMarkedAsPdf();

            //First delete all markation
            foreach (var book in booksMarkedAsPdf)
            {
                // Every stored row marked as PDF is removed before the books below are re-flagged
                // from the current list.
                await _bookRepository.Delete(book);
            }

            //1. Download URL is in get API now
            //2. Download URL must be saved now
            foreach (var book in allBooks)
            {
                // A book on the PDF list gets the download URL of the first list entry with its
                // ISBN. Any other book loses its URL and flag.
                if (pdbBooksIsbn.Contains(book.Isbn))
                {
                    book.DownloadUrl = pdfBooks.First(x => x.Isbn == book.Isbn).DownloadUrl;
                    book.HasPdfVariant = true;
                }
                else
                {
                    book.DownloadUrl = null; // Doesn't hurt, always clean up!
                    book.HasPdfVariant = false;
                }
            }
        }

        /// <summary>
        /// How to handle database books:
        /// - not listed in allBooks
        /// - or only listed as pdf
        /// - => Mark as hidden
        /// </summary>
        /// <param name="allBooks"></param>
        /// <param name="booksInDatabase"></param>
        /// <returns></returns>
        private async Task CheckForMissingOrHiddenBooks(IList<Book> allBooks,
            IList<Book> booksInDatabase)
        {
            var booksToBeUpdated = new List<Book>();

            // Only visible rows are checked. Rows that are already hidden stay hidden here.
            foreach (var book in booksInDatabase.Where(x => !x.Hidden))
            {
                //Hide if it's not in API anymore
                if (allBooks.FirstOrDefault(x => x.Isbn == book.Isbn && !x.IsPdf) == null)
                {
                    booksToBeUpdated.Add(book);
                    book.Hidden = true;
                }

                //Hide if it's a Multibook, an UMA product or an exam coach and the licence is not expired
                if (!book.IsLicenceExpired)
                {
                    if (book.Type == Book.BookType.Multibook 
                        || book.Type == Book.BookType.Uma
                        || book.Type == Book.BookType.ExamCoach)
                    {
                        booksToBeUpdated.Add(book);
                        book.Hidden = true;
                    }
                }
            }

            // Hidden flags are stored only when at least one row changed. These rows are the
            // database objects, not the API books.
            if (booksToBeUpdated.Any())
                await _bookRepository.UpdateAll(booksToBeUpdated);
        }

        /// <summary>
        /// Keep already synced/excluded/activated books statuses
        /// </summary>
        /// <param name="allBooks"></param>
        /// <param name="booksInDatabase"></param>
        private void KeepExistingBooksStatus(IList<Book> allBooks, IList<Book> booksInDatabase)
        {
            foreach (var bookFromDatabase in booksInDatabase)
            {
                // The stored row is matched to the first API entry with the same ISBN. Stored rows
                // without a match are left alone.
                var tempBook = allBooks.FirstOrDefault(x => x.Isbn == bookFromDatabase.Isbn);

                if (tempBook != null)
                {
                    // Local state (id, download flags, exclusion, PDF activation, page offset)
                    // comes from the stored row. Everything else keeps the fresh API values.
                    tempBook.Id = bookFromDatabase.Id;
                    tempBook.IsDownloaded = bookFromDatabase.IsDownloaded;
                    tempBook.PdfIsDownloaded = bookFromDatabase.PdfIsDownloaded;
                    tempBook.IsExcluded = bookFromDatabase.IsExcluded;
                    tempBook.PdfIsActivated = bookFromDatabase.PdfIsActivated;
                    tempBook.PageOffset = bookFromDatabase.PageOffset;

                    // IsMyBook is only ever raised. A stored true overrides the API value, and a
                    // stored false leaves the API value as it is.
                    if (bookFromDatabase.IsMyBook)
                    {
                        tempBook.IsMyBook = true;
                    }
                }
            }
        }

        private async Task<IList<TempPdfBook>> GetPdfVariantsFromApi()
        {
            try
            {
                var apiResult = await _httpService.GetString(new Uri(PdfVariantsApiUrl));
                var result = _serializationService.DeSerializeString<IList<TempPdfBook>>(apiResult);

                // Stored PDF files are renamed or deleted against this list before it is returned.
                await MigrateToNewNames(result);

                return result;
            }
            catch (Exception e)
            {
                // The exception message is shown to the user and null is returned.
                Mvx.Resolve<Chance.MvvmCross.Plugins.UserInteraction.IUserInteraction>().Alert(e.Message);
                // On failure the user sees the exception's message in an alert, and null is
                // returned, as for an empty answer; AdjustHasPdfVariantAttribute then keeps the
                // stored editions.
                return null;
            }
        }


        /// <summary>
        /// Walks the folder tree depth first and adds each file to the caller's list. Files in
        /// subfolders are added before the folder's own files.
        /// </summary>
        private void FindFiles(List<string> filesList, string folder)
        {
            var folders = _fileStore.GetFoldersIn(folder).ToList();

            foreach (var item in folders)
            {
                FindFiles(filesList, item);
            }

            foreach (var item in _fileStore.GetFilesIn(folder))
            {
                filesList.Add(item);
            }
        }

        /// <summary>
        /// Brings the PDF folder in line with the list. A file whose path contains a listed ISBN is
        /// moved to ISBN.pdf at the folder root. Every other file is deleted. Any failure is only
        /// logged.
        /// </summary>
        private async Task MigrateToNewNames(IList<TempPdfBook> pdbBooks)
        {
            try
            {
                var docsPath = await _settings.GetAppDataFolder(AppDataFolders.PdfFolder);
                var filesList = new List<string>();

                FindFiles(filesList, docsPath);

                foreach (var book in pdbBooks)
                {
                    var newFilename = docsPath + "/" + book.Isbn + ".pdf";
                    // Takes the first found file whose path contains the ISBN and is not already
                    // at the target name. For example, a file holding the ISBN in a subfolder is
                    // moved to the root as ISBN.pdf.
                    var match = filesList.FirstOrDefault(x => x.Contains(book.Isbn) && x != newFilename);

                    if (match != null)
                    {
                        //http://stackoverflow.com/questions/29020735/cant-move-file-across-drives-with-system-io-file-move-when-using-xamarin-in-plug
                        _fileStore.TryMove(match, newFilename, true);
                        // Taken out of the list so the delete pass below does not remove it.
                        filesList.Remove(match);
                    }
                }

                //Remove remaining files
                foreach (var file in filesList)
                {
                    bool delete = true;

                    foreach (var book in pdbBooks)
                    {
                        var newFilename = docsPath + "/" + book.Isbn + ".pdf";

                        if (file == newFilename)
                        {
                            delete = false;
                        }
                    }

                    if (delete)
                    {
                        _fileStore.DeleteFile(file);
                    }
                }

            }
            catch (Exception e)
            {
                Mvx.Error("BookRepository MigrateToNewNames: " + e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Orders the books by their series titles
        /// and after that by their volume titles
        /// </summary>
        /// <param name="books"></param>
        /// <param name="reverse"></param>
        /// <returns></returns>
        private IList<Book> OrderBooksByName(IEnumerable<Book> books, bool reverse = false)
        {
            if (!reverse)
            {
                // Series titles are compared with the shared BookTitleCompare instance. Books in
                // the same series are then ordered by volume title with the default string
                // comparer.
                return books.OrderBy(x => x.SeriesTitle, BookTitleCompareFunction).ThenBy(x => x.VolumeTitle).ToList();
            }

            return books.OrderByDescending(x => x.SeriesTitle, BookTitleCompareFunction)
                .ThenByDescending(x => x.VolumeTitle)
                .ToList();
        }

        /// <summary>
        /// Sorts books by usage count
        /// </summary>
        /// <param name="books"></param>
        /// <returns></returns>
        private IList<Book> OrderBooksByUsageCount(IEnumerable<Book> books)
        {
            // Higher open counts come first. Ties, including all never-opened books at 0, are
            // ordered by series title and then by volume title.
            return books.OrderByDescending(x => x.OpenCount)
                .ThenBy(x => x.SeriesTitle, BookTitleCompareFunction)
                .ThenBy(x => x.VolumeTitle)
                .ToList();
        }

        /// <summary>
        /// Orders the books by their book opening count
        /// The books which were never opened are ordered
        /// by title after the list of used books
        /// </summary>
        /// <param name="books"></param>
        /// <param name="bookUsages"></param>
        /// <returns></returns>
        private IList<Book> OrderBooksByUsageCount(IList<Book> books, IList<BookUsage> bookUsages)
        {
            foreach (var book in books)
            {
                // OpenCount is written onto each passed book from the first usage record with its
                // Id, or 0 if there is none. For example, usages A:5 and B:2 and no record for C
                // give the order A, B, C.
                book.OpenCount = bookUsages.FirstOrDefault(x => x.BookId == book.Id)?.OpenCount ?? 0;
            }

            return OrderBooksByUsageCount(books);
        }

        public async Task<IList<Book>> GetMyBooksFromDatabaseByUsageCount(bool respectExclusion = true)
        {
            // respectExclusion is passed to the repository as given. GetExcludedBooks and
            // GetUnlockedBooksInfo pass false.
            var userBooksUnsorted = await _bookRepository.GetMyBooksFromDatabaseUnsorted(respectExclusion);
            var allUsages = await _bookUsageRepository.AllBookUsages();

            // Runs on the loaded list before it is ordered.
            _testUsageService.RemoveWhenNotUnlocked(userBooksUnsorted);

            return OrderBooksByUsageCount(userBooksUnsorted, allUsages);
        }

        public async Task<string> GetUnlockedBooksInfo()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Without a session cookie, only a not-logged-in line is returned. Otherwise it
            // returns the ISBNs of all the user's books, excluded ones included, in usage order
            // and joined like "A; B".
            if (String.IsNullOrEmpty(_settings.SessionCookie))
            {
                stringBuilder.AppendLine("Nutzer ist zurzeit nicht angemeldet");
            }
            else
            {
                var books = await GetMyBooksFromDatabaseByUsageCount(false);
                var isbns = String.Join("; ", books.Select(x => x.Isbn));
                stringBuilder.AppendLine(isbns);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Queries the API for the licence code.
        /// If the book is not in the database yet, it is saved there
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns>the wanted book or null</returns>
        public async Task<Book> GetBookByLicenseCode(string licenseCode)
        {
            try
            {
                var url = new Uri(GetProductByLicenceCodeApiUrl(licenseCode));
                var httpResult = await _httpService.Get(url);

                if (httpResult.StatusCode == 200)
                {
                    var products = _serializationService.DeSerializeString<ProductsApiResult>(httpResult.Content);

                    // Returns null when every list is empty. A null Books, Multibooks or Workbooks
                    // list makes Any throw, and the catch below then returns null.
                    if (!products.Books.Any() && !products.Multibooks.Any() && !products.Workbooks.Any()
                        && (products.FinalExamCoaches == null || !products.FinalExamCoaches.Any()))
                    {
                        return null;
                    }

                    BookApi apiBook = null;
                    var type = Book.BookType.Book;

                    // Priority is books, then workbooks, then multibooks, then exam coaches. The
                    // first entry of the first non-empty list is used.
                    if (products.Books.Any())
                    {
                        apiBook = products.Books.First();
                        type = Book.BookType.Book;
                    }
                    else if (products.Workbooks.Any())
                    {
                        apiBook = products.Workbooks.First();
                        type = Book.BookType.Workbook;
                    }
                    else if (products.Multibooks.Any())
                    {
                        apiBook = products.Multibooks.First();
                        type = Book.BookType.Multibook;
                    }
                    else if (products.FinalExamCoaches.Any())
                    {
                        apiBook = products.FinalExamCoaches.First();
                        type = Book.BookType.ExamCoach;
                    }

                    // The SKU is looked up as an ISBN. A stored book is returned as stored. A book
                    // not yet stored is created with the chosen type and saved.
                    var bookResult = await _bookRepository.GetByIsbn(apiBook.Sku);

                    if (bookResult == null)
                    {
                        bookResult = Book.FromApiBook(apiBook);
                        bookResult.Type = type;

                        await _bookRepository.Update(bookResult);
                    }

                    return bookResult;
                }
                else if (httpResult.StatusCode == 401 || httpResult.StatusCode == 403)
                {
                    //Will try to reauthenticate
                    var reAuthResult = await _authenticationRepository.TryReauthentication();

                    if (reAuthResult)
                    {
                        //Recursive call after reauthentication
                        return await GetBookByLicenseCode(licenseCode);
                    }
                }

                // Reached for any other status and after failed re-authentication.
                return null;
            }
            catch (Exception e)
            {
                Mvx.Error(e.Message ?? "Error during licenceCode Search");
                return null;
            }
        }

        public async Task<BookApi> RefreshBookInfo(Book.BookType bookType, string isbn)
        {
            // The base URL depends on the book type, and the ISBN is appended as the last path
            // segment.
            var url = new Uri(Mapper.GetUnlockUrlForBookType(_settings.FullApiUrl, bookType) + "/" + isbn);
            var httpResult = await _httpService.Get(url);

            // Only a missing result or body raises. The status code is not checked, so any body
            // that is present is deserialized.
            if (httpResult?.Content == null)
            {
                throw new System.Net.WebException("Buchinformationen für " + isbn + " konnten nicht abgerufen werden");
            }

            return _serializationService.DeSerializeString<BookApi>(httpResult.Content);
        }

        /// <summary>
        /// Saves the <b>book</b> as mine from the system
        /// </summary>
        /// <param name="book"></param>
        /// <param name="bookType"></param>
        /// <returns></returns>
        public async Task SetIsMine(BookApi book, Book.BookType bookType)
        {
            var newBook = Book.FromApiBook(book);
            newBook.Type = bookType;

            // An existing row keeps its id, download flags and exclusion. A new book gets the next
            // id the repository reports.
            var oldBook = await _bookRepository.GetByIsbn(book.Sku);

            if (oldBook != null)
            {
                newBook.Id = oldBook.Id;
                newBook.IsDownloaded = oldBook.IsDownloaded;
                newBook.PdfIsDownloaded = oldBook.PdfIsDownloaded;
                newBook.IsExcluded = oldBook.IsExcluded;
            }
            else
            {
                newBook.Id = await _bookRepository.GetNextAvailableBookId();
            }

            newBook.IsMyBook = true;
            await _bookRepository.Update(newBook);
        }


        /// <summary>
        /// Sets the book excluded and sends the reload notification
        /// </summary>
        /// <param name="book"></param>
        private async Task ExcludeAndSendReloadNotification(Book book)
        {
            book.IsExcluded = true;
            // The book is stored before the messages go out, so a view that reloads in response
            // reads it as excluded.
            await _bookRepository.Update(book);

            _messenger.Publish(new ProductsReloadMessage(this));

            _messenger.Publish(new BookOnShelfSelectedMessage(this, new BookshelfBookViewModel(book), BookAction.Excluded));
        }


        public async Task SetIsExcludedStatus(int id, bool status)
        {
            Book book = await _bookRepository.Get(id);

            // An unknown id is logged and ignored, and nothing is stored.
            if (book == null)
            {
                Mvx.Trace($"BookService.SetIsExcludedStatus: id {id} not found");
                return;
            }

            book.IsExcluded = status;

            // The tracking event ("ausblenden") is sent only when a Multibook is excluded.
            if (status && book.Type == Book.BookType.Multibook)
            {
                _beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Exclude(book));
            }

            // Stored after the optional tracking call, for either value of status.
            await _bookRepository.Update(book);
        }
    }
}
