/*
 * Loads, downloads and deletes the pages of a book, keeping page rows in the local database, page
 * images on the device, and the book's downloaded flag and page offset in step. Page lists come
 * from a products endpoint keyed by ISBN; the JSON becomes BookPage rows numbered from zero,
 * labelled for display from the page offset, and matched to stored rows by page number. Running
 * downloads are tracked in a static list of cancellation holders that callers can query or cancel,
 * and progress and status changes are published through the messenger. Forbidden, server-error,
 * connectivity and unreadable-JSON failures show an alert and publish a Deleted status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Messenger;
using Chance.MvvmCross.Plugins.UserInteraction;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.Data
{
    public class BookPageRepository : Repository<BookPage>, IBookPageRepository
    {
        private readonly IDownloadService _downloadService;
        private readonly IBookRepository _bookRepository;
        private readonly IMvxMessenger _messenger;
        private readonly IUserInteraction _userInteraction;
        private readonly IAuthenticationRepository _authenticationRepository;
        private readonly IJsonSerializationService _serializeService;
        private readonly IHttpService _httpService;
        
        public BookPageRepository(ISettings settings, IDownloadService downloadService, IBookRepository bookRepository, IMvxMessenger messenger,
        IUserInteraction userInteraction, IAuthenticationRepository authenticationRepository, IJsonSerializationService serializeService,
        IDataManager dataManager, IHttpService httpService)
            : base(settings, dataManager)
        {
            _downloadService = downloadService;
            _bookRepository = bookRepository;
            _messenger = messenger;
            _userInteraction = userInteraction;
            _authenticationRepository = authenticationRepository;
            _serializeService = serializeService;
            _httpService = httpService;
        }

        /// <summary>
        /// Static, so all repository instances share it; each call to DownloadByBookId adds one
        /// holder, and its exit paths remove it again, which is what DownloadRunning and
        /// GetTokenForBook read.
        /// </summary>
        private static readonly List<BookPageDownloadTokenHolder> CancellationTokenHolders = new List<BookPageDownloadTokenHolder>();

        public async Task<IList<BookPage>> GetPages(int bookId)
        {
            return await DataManager.DatabaseAction(async (conn) =>
            {
                // Ordered by PageNumber, so the list is in reading order and can be matched
                // against freshly numbered API pages.
                return await conn.Table<BookPage>().Where(x => x.BookId.Equals(bookId)).OrderBy(x => x.PageNumber).ToListAsync();
            });
        }

        public async Task<BookPage> GetPage(int bookId, int pageNumber)
        {
            return await DataManager.DatabaseAction(async (conn) =>
            {
                // Yields null when the book has no stored page with that number.
                return await conn.Table<BookPage>().Where(x => x.BookId.Equals(bookId) && x.PageNumber.Equals(pageNumber)).FirstOrDefaultAsync();
            });
        }

        public BookPageDownloadTokenHolder GetTokenForBook(int bookId)
        {
            // Null when no download for this book is running.
            return CancellationTokenHolders.FirstOrDefault(x => x.BookId.Equals(bookId));
        }

        public bool DownloadRunning()
        {
            return CancellationTokenHolders.Any();
        }

        public void AbortAllDownloads()
        {
            // Only signals cancellation; the holders stay in the list until each running download
            // reaches its next token check and removes itself.
            foreach (var tokenHolder in CancellationTokenHolders)
            {
                tokenHolder.Source.Cancel();
            }
        }

        private Uri GetBookUrl(Book book)
        {
            return GetBookUrl(book.Isbn);
        }

        private Uri GetBookUrl(string isbn)
        {
            // The API base and the path are joined as they are, with no separator inserted between
            // them.
            return new Uri(Settings.FullApiUrl + "products/books/" + isbn);
        }

        public async Task DownloadByBookId(int bookId)
        {
            // A fresh source per call, so a retry after reauthentication gets its own token and
            // holder.
            var source = new CancellationTokenSource();
            var tokenHolder = new BookPageDownloadTokenHolder
            {
                BookId = bookId,
                Source = source,
                Token = source.Token
            };
            
            // Registered before the first await, so DownloadRunning and AbortAllDownloads see this
            // download at once.
            CancellationTokenHolders.Add(tokenHolder);

            var count = 0;
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Downloading));

            var book = await _bookRepository.Get(bookId);
            
            BookPagesApi pages;

            try
            {
                // The HTTP request below is sent with CancellationToken.None, so cancelling cannot
                // interrupt it; the token is only checked between steps like this one.
                if (source.Token.IsCancellationRequested)
                {
                    CancellationTokenHolders.Remove(tokenHolder);
                    return;
                }

                var bookUrl = GetBookUrl(book);
                var result = await _httpService.Get(bookUrl, CancellationToken.None, false);

                if (result.StatusCode == 401)
                {
                    // The holder is removed before the recursive call, so the retry registers its
                    // own and the list never holds two for this book.
                    if (await _authenticationRepository.TryReauthentication())
                    {
                        CancellationTokenHolders.Remove(tokenHolder);
                        await DownloadByBookId(bookId);
                        return;
                    }
                    // The holder is removed only when the alert is dismissed, so DownloadRunning
                    // stays true until then.
                    _userInteraction.Alert("Ihre Sitzung ist abgelaufen. Bitte melden Sie sich erneut an", () =>
                    {
                        _messenger.Publish(new UserLoginStatusChangedMessage(this, false, null));
                        CancellationTokenHolders.Remove(tokenHolder);
                    }, "", "OK");
                    return;
                }
                
                if (result.StatusCode == 403)
                {
                    _userInteraction.AlertAsync(TextSource.GetText("LicenceExpiredDialog"), "", "OK");
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    CancellationTokenHolders.Remove(tokenHolder);
                    return;
                }

                if (result.StatusCode == 500 || result.StatusCode == 503 )
                {
                    _userInteraction.AlertAsync(TextSource.GetText("PageFailedToLoad"), "", "OK");
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    CancellationTokenHolders.Remove(tokenHolder);
                    return;
                }

                // Any status other than 401, 403, 500 and 503 reaches deserialization.
                pages = _serializeService.DeSerializeString<BookPagesApi>(result.Content);
            }
            catch (System.Net.WebException)
            {
                _userInteraction.AlertAsync(TextSource.GetText("NoInternetConnectivity"), "", "OK");
                CancellationTokenHolders.Remove(tokenHolder);
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                return;
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                _userInteraction.AlertAsync(TextSource.GetText("BookPagesGetFailed"), "", "OK");
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                CancellationTokenHolders.Remove(tokenHolder); 
                return;
            }

            // A null Pages list converts to an empty sequence, so the loop is skipped and an empty
            // page list is saved.
            var convertedPages = FromBookPageApi(pages.Pages).ToList();
            var dbPages = await GetPages(bookId);
            
            foreach (var page in convertedPages)
            {
                // URLs are corrected before downloading, so the images are fetched from the fixed
                // addresses.
                FixImageUrls(page);
                
                if (source.Token.IsCancellationRequested)
                {
                    CancellationTokenHolders.Remove(tokenHolder);
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    return;                
                }

                try
                {
                    // Thumbnails are fetched only when the setting is on; otherwise
                    // ThumbnailSizeImageOnDisk is left as the conversion set it.
                    if (Settings.DownloadThumbnails) page.ThumbnailSizeImageOnDisk = await _downloadService.DownloadBookPage(page.Z50Image);

                    if (source.Token.IsCancellationRequested)
                    {
                        CancellationTokenHolders.Remove(tokenHolder);
                        _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                        return;                    
                    }

                    page.FullSizeImageOnDisk = await _downloadService.DownloadBookPage(page.OriginalImage);
                }
                catch (Exception)
                {
                    CancellationTokenHolders.Remove(tokenHolder);
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    // After removing the holder and announcing Deleted, the exception is rethrown
                    // so the caller still sees the failure.
                    throw;
                }

                if (source.Token.IsCancellationRequested)
                {
                    CancellationTokenHolders.Remove(tokenHolder);
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    return;                        
                }

                // Numbers are assigned only after the images are stored, in the order the API
                // returned them, starting at zero.
                page.PageNumber = count++;

                var dbPage = dbPages.FirstOrDefault(x => x.PageNumber == page.PageNumber); 

                // Carries over the Id of the stored page with the same PageNumber, 0 when none
                // matches.
                page.Id = dbPage != null ? dbPage.Id : 0;
                page.DisplayPageNumber = GetDisplayPageNumber(page.PageNumber, pages.PageOffset, convertedPages.Count);
                page.BookId = bookId;

                // The extra factor 1.05 keeps the loop below 100 percent for the final save; with
                // 20 pages the last step gives 20 / 21 × 100 ≈ 95.2, which converts to 95.
                var progress = Convert.ToInt16((count*1.0f) / (convertedPages.Count*1.05f)*100f);
                _messenger.Publish(new BookDownloadProgressMessage(this, bookId, progress, true));
            }

            // Only set on the in-memory book; it is persisted by the Update below, so a
            // cancellation right after this leaves the stored flag unchanged.
            book.IsDownloaded = true;
            
            if (source.Token.IsCancellationRequested)
            {
                CancellationTokenHolders.Remove(tokenHolder);
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                return;                        
            }
            
            // Pages are saved before the book, so a book marked downloaded always has its page
            // rows written first.
            await Post(convertedPages); 
            
            // A stored PageOffset is what lets GetByBookIdNew trust the database pages later.
            book.PageOffset = pages.PageOffset;

            await _bookRepository.Update(book);
            
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Downloaded));

            CancellationTokenHolders.Remove(tokenHolder);
        }

        /// <summary>
        /// Replaces the doubled-slash prefix with the assets path in both image URLs and reports
        /// whether either URL changed.
        /// </summary>
        private bool FixImageUrls(BookPage page)
        {
            bool isDirty = false;
            
            if (page.OriginalImage.Contains("https://www.books.example//"))
            {
                page.OriginalImage = page.OriginalImage.Replace("https://www.books.example//", "https://www.books.example/scbvassets/");
                isDirty = true;
            }
            
            if (page.Z50Image.Contains("https://www.books.example//"))
            {
                page.Z50Image = page.Z50Image.Replace("https://www.books.example//", "https://www.books.example/scbvassets/");
                isDirty = true;
            }
            
            return isDirty;
        }

        /// <summary>
        /// Pages are only written back when at least one URL was changed; the same list instance is
        /// returned.
        /// </summary>
        private async Task<IList<BookPage>> FixPossiblyBrokenImageUrls(IList<BookPage> pages)
        {
            var fixes = 0; 
            foreach (var page in pages)
            {
                var res = FixImageUrls(page);
                if (res)
                {
                    fixes++;
                }
            }

            if (fixes > 0)
            {
                await UpdateAll(pages);
            }

            return pages;
        }

        /// <summary>
        /// Serves stored pages when there are any, the caller prefers the database or the book is
        /// downloaded, and the book has a page offset; otherwise it reloads the page list from the
        /// API without downloading images and stores it. Cancellation at any check returns an empty
        /// list rather than throwing.
        /// </summary>
        public async Task<IList<BookPage>> GetByBookIdNew(int bookId, bool preferDatabase, CancellationToken cancellationToken)
        {
            var bookFromDatabase = await _bookRepository.Get(bookId);
            var pagesFromDatabase = await GetPages(bookId);

            if (cancellationToken.IsCancellationRequested)
            {
                return new List<BookPage>();
            }

            if (pagesFromDatabase.Any() && (preferDatabase || bookFromDatabase.IsDownloaded))
            {
                if (bookFromDatabase.PageOffset.HasValue)
                {
                    return await FixPossiblyBrokenImageUrls(pagesFromDatabase);
                }
            }
                        
            // Null here means the request failed or was refused; the alert and status message were
            // already issued inside GetPagesFromApi.
            var pages = await GetPagesFromApi(bookId, bookFromDatabase.Isbn);
            if (cancellationToken.IsCancellationRequested || pages == null)
            {
                return new List<BookPage>();
            }
            
            var convertedPages = FromBookPageApi(pages.Pages).ToList();
            var pageCounter = 0;
            foreach (var page in convertedPages)
            {
                // Numbering and Id matching mirror DownloadByBookId, so stored rows are reused
                // rather than added alongside.
                page.PageNumber = pageCounter++;
                page.DisplayPageNumber = GetDisplayPageNumber(page.PageNumber, pages.PageOffset, convertedPages.Count);     
                page.BookId = bookId;

                var dbPage = pagesFromDatabase.FirstOrDefault(x => x.PageNumber.Equals(page.PageNumber));
                page.Id = dbPage != null ? dbPage.Id : 0;
            }

            bookFromDatabase.PageOffset = pages.PageOffset;
            
            // The token is passed on to Post, then checked again before the book is updated.
            await Post(convertedPages, cancellationToken); 
            if (cancellationToken.IsCancellationRequested)
            {
                return new List<BookPage>();
            }
            
            await _bookRepository.Update(bookFromDatabase);
            if (cancellationToken.IsCancellationRequested)
            {
                return new List<BookPage>();
            }

            // URL fixes run after the first save, so changed pages are written a second time
            // through UpdateAll.
            return await FixPossiblyBrokenImageUrls(convertedPages);
        }


        /// <summary>
        /// With offset 2 and 10 pages, pages 0 to 2 show "Buchanfang", 3 to 8 show 1 to 6 and the
        /// last page shows "Buchende".
        /// </summary>
        private string GetDisplayPageNumber(int pageNumber, int pageOffset, int pagesCount)
        {
            // The summary's last page, number 9 with offset 2 and 10 pages, gives 7, which meets
            // the limit 10 − 2 − 1 = 7 and becomes "Buchende".
            var displayPageNumber = pageNumber - pageOffset;
            
            if (displayPageNumber <= 0)
            {
                return "Buchanfang";
            }
            if (displayPageNumber >= pagesCount - pageOffset - 1)
            {
                return "Buchende";
            }
            return displayPageNumber + "";
        }

        /// <summary>
        /// Returns null for a refused session, a forbidden or server-error status, a connectivity
        /// failure or unreadable JSON; every other status is deserialized.
        /// </summary>
        private async Task<BookPagesApi> GetPagesFromApi(int bookId, string bookIsbn)
        {
            var bookUrl = GetBookUrl(bookIsbn);
            BookPagesApi pages = null;

            try
            {
                var result = await _httpService.Get(bookUrl, CancellationToken.None, false);
                
                if (result.StatusCode == 401)
                {
                    if (await _authenticationRepository.TryReauthentication())
                    {
                        // Each successful reauthentication retries the whole request, so a server
                        // that keeps answering 401 keeps recursing while reauthentication
                        // succeeds.
                        return await GetPagesFromApi(bookId, bookIsbn);
                    }
                    
                    _userInteraction.Alert(TextSource.GetText("SessionExpiredPleaseLoginAgain"), () =>
                    {
                        _messenger.Publish(new UserLoginStatusChangedMessage(this, false, null));
                    }, "", "OK");

                } else if (result.StatusCode == 403)
                {
                    _userInteraction.AlertAsync(TextSource.GetText("LicenceExpiredDialog"), "", "OK");
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    
                } else if (result.StatusCode == 500 || result.StatusCode == 503)
                {
                    _userInteraction.AlertAsync(TextSource.GetText("PageFailedToLoad"), "", "OK");
                    _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
                    return null;
                } else
                {
                    pages = _serializeService.DeSerializeString<BookPagesApi>(result.Content);
                }
            }
            catch (System.Net.WebException)
            {
                _userInteraction.AlertAsync(TextSource.GetText("NoInternetConnectivity"), "", "OK");
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                _userInteraction.AlertAsync(TextSource.GetText("PageFailedToLoad"), "", "OK");
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
            }

            return pages;
        }

        /// <summary>
        /// Deferred: nothing is converted until the result is enumerated, and a null input gives an
        /// empty sequence; the highest and lowest renditions become the full-size and thumbnail
        /// URLs.
        /// </summary>
        private static IEnumerable<BookPage> FromBookPageApi(IEnumerable<BookPageApi> bookPageApi)
        {
            if (bookPageApi == null) yield break;
            
            foreach (var page in bookPageApi)
            {
                yield return new BookPage
                {
                    Width = page.Width,
                    Height = page.Height,
                    OriginalImage = page.Highest.Url,
                    Z50Image = page.Lowest.Url
                };
            }
        }
        

        /// <summary>
        /// Removes each page's image through the download service, then the page rows, then clears
        /// the book's downloaded flag, publishing Deleting, progress and finally Deleted.
        /// </summary>
        public async Task DeleteByBookId(int bookId)
        {
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleting));
            
            var pages = await DataManager.DatabaseAction(async (conn) =>
            {
                return await conn.Table<BookPage>().Where(x => x.BookId.Equals(bookId)).ToListAsync();
            });
            
            _messenger.Publish(new BookDownloadProgressMessage(this, bookId, 0, false));
                        
            for (int i = 0; i < pages.Count; i++)
            {
                var page = pages.ElementAtOrDefault(i);
                await _downloadService.DeleteBookPage(page);

                // Progress is sent for every fifth index, 0, 5, 10 and so on; with 40 pages the
                // last one is at 35, giving 35 / 42 × 100 ≈ 83.
                if (i % 5 == 0)
                {
                    var progress = Convert.ToInt16((i*1.0f) / (pages.Count*1.05f)*100f);
                    _messenger.Publish(new BookDownloadProgressMessage(this, bookId, progress, false));
                }
            }

            // Fixed steps of 97 before the rows are deleted and 100 afterwards close the gap the
            // 1.05 factor left.
            _messenger.Publish(new BookDownloadProgressMessage(this, bookId, 97, false));
            await Delete(pages);       
            
            _messenger.Publish(new BookDownloadProgressMessage(this, bookId, 100, false));
            var book = await _bookRepository.Get(bookId);
            book.IsDownloaded = false;
            await _bookRepository.Update(book);
            
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, bookId, BookDownloadStatus.Deleted));
        }

        public async Task UpdateAll(IList<BookPage> pages)
        {
            // Copies the pages into a new List before handing them to Post.
            await Post(pages.ToList());
        }
        
    }
}
