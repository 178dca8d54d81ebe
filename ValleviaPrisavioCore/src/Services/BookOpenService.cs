/*
 * Decides which screen opens a book, based on its type, ownership, licence, session cookie and PDF
 * state, and runs PDF downloads. Both OpenProduct overloads feed Open. Open sends demo books
 * straight to the PDF viewer and applies the unlock gate to all other books. It then hands off to
 * one per-type opener, and each opener either navigates with ShowViewModel or shows a dialog. PDF
 * downloads go from DownloadPdfBook to GetFinalUrlForBook and then BeginDownloading, all through
 * one DownloadManager owned by this instance, with status and progress published on the messenger.
 * The caller's bundle is changed along the way, and keys added with Add must not already be
 * present.
 */
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Chance.MvvmCross.Plugins.UserInteraction;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Beltavio.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Vallevia.Prisavio.Core.Services
{
    public class BookOpenService : MvxNavigatingObject, IBookOpenService
    {
        private readonly IDownloadService _downloadService;
        private readonly IBookRepository _bookRepository;
        private readonly IBooksService _booksService;
        private readonly IUserInteraction _userInteraction;
        private readonly IFeedbackService _feedbackService;
        private readonly ISettings _settings;
        private readonly IBeltavioService _beltavioService;
        private readonly DownloadManager _downloadManager;
        private readonly IHashingService _hashingService;
        private readonly IMvxMessenger _messenger;
        private readonly IDialogService _dialogService;
        private readonly IMultibookAssetFullDownloaderService _multibookAssetFullDownloaderService;
        private readonly IDemoBookService _demoBookService;

        /// <summary>
        /// advancedHttpService is kept only inside the DownloadManager built here, so
        /// running-download tokens are tracked for this service instance.
        /// </summary>
        public BookOpenService(
            IDownloadService downloadService,
            IBookRepository bookRepository,
            IBooksService booksService,
            IUserInteraction userInteraction,
            ISettings settings,
            IBeltavioService beltavioService,
            IHashingService hashingService,
            IMvxMessenger messenger,
            IAdvancedHttpService advancedHttpService,
            IFeedbackService feedbackService,
            IDialogService dialogService,
            IMultibookAssetFullDownloaderService multibookAssetFullDownloaderService,
            IDemoBookService demoBookService)
        {
            _downloadService = downloadService;
            _bookRepository = bookRepository;
            _booksService = booksService;
            _userInteraction = userInteraction;
            _settings = settings;
            _feedbackService = feedbackService;
            _dialogService = dialogService;
            _multibookAssetFullDownloaderService = multibookAssetFullDownloaderService;
            _demoBookService = demoBookService;
            _beltavioService = beltavioService;
            _hashingService = hashingService;
            _messenger = messenger;
            _downloadManager = new DownloadManager(messenger, advancedHttpService);
        }

        public IMvxLanguageBinder TextSource {
            // A new binder is built on every access, and all localized texts in this class are
            // looked up through it by key.
            get { return new MvxLanguageBinder(null, null); }
        }
        
        public void OpenProduct(Book book, MvxBundle bundle)
        {
            // A null bundle is replaced because every open path below writes keys into it.
            if (bundle == null) bundle = new MvxBundle();
            Open(book, bundle);
        }


        /// <summary>
        /// This is async void, so the caller cannot await it and navigation happens after it
        /// returns. The page number is passed to the view as a string under "Page".
        /// </summary>
        public async void OpenProduct(ShowBookMessage message)
        {
            var book = await _bookRepository.Get(message.BookId);
            var bundle = new MvxBundle();
            bundle.Data.Add("Page", message.PageNumber.ToString());
            Open(book, bundle);
        }

        private async Task OpenDemoBook(Book book, IMvxBundle bundle)
        {
            // A demo book is downloaded only when its local file is missing, and that download is
            // awaited before navigation. It uses the unsigned DownloadUrl, not the signed URL from
            // GetFinalUrlForBook.
            var localFileUrl = await _demoBookService.GetDemoBookPath(book.Isbn);
            if (!_downloadService.FileExists(localFileUrl))
            {
                // local file not available
                await BeginDownloading(book, book.DownloadUrl, localFileUrl);
            }

            // The viewer is shown once BeginDownloading returns, whatever its result, because that
            // method reports failure through messages and alerts instead of exceptions.
            bundle.Data.Add("Id", book.Id.ToString());
            bundle.Data.Add("Title", book.SeriesTitle);
            bundle.Data.Add("Path", localFileUrl);
            ShowViewModel<PdfBetaViewerViewModel>(bundle);
        }

        private async void Open(Book book, MvxBundle bundle)
        {
            // Demo books skip the unlock gate and every later branch.
            if (book.Type == Book.BookType.Demo)
            {
                await OpenDemoBook(book, bundle);
                return;
            }

            // Returns early when the gate has already alerted the user that opening is not
            // allowed.
            if (await IfUnlockIsNotAllowedCancel(book)) return;

            // The activated-PDF check comes before the type checks, so any book type with an
            // activated PDF variant opens through OpenPdf.
            if (book.HasPdfVariant && book.PdfIsActivated)
            {
                await OpenPdf(book, bundle);
            }
            else if (book.Type == Book.BookType.Workbook)
            {
                OpenWorkbook(book, bundle);
            }
            else if (book.Type == Book.BookType.Multibook || book.Type == Book.BookType.ExamCoach)
            {
                OpenMultibook(book, bundle);
            }
            else if (book.Type == Book.BookType.Uma)
            {
                OpenUma(book, bundle);
            }
            else
            {
                OpenBook(book, bundle);
            }
        }

        /// <summary>
        /// Wenn das Buch nicht in meinen Büchern ist, kein per IAP verfügbares Buch ist (bei aktiviertem IAP)
        /// und ShowAndLicenceReferencesAllowed nicht aktiviert ist,
        /// wird ein Hinweis angezeigt und das Öffnen abgebrochen (true).
        /// </summary>
        private async Task<bool> IfUnlockIsNotAllowedCancel(Book book)
        {
            // Multibooks always pass here. Their ownership and unlock flow is handled in
            // OpenMultibook.
            if (book.Type == Book.BookType.Multibook) return false;

            // When IAP is on, a book that is not owned but can be bought is let through so that
            // OpenBook can route it to the IAP unlock screen.
            if (_settings.IAPEnabled && !book.IsMyBook && book.IsIAPAvailable) return false;

            if (!book.IsMyBook && !_settings.ShowAndLicenceReferencesAllowed)
            {
                await _userInteraction.AlertAsync(TextSource.GetText("UnlockViewModel_NotAllowed_Message"), TextSource.GetText("UnlockViewModel_NotAllowed_Title"));
                return true;
            }
            return false;
        }

        private async void OpenBook(Book book, MvxBundle bundle)
        {
            // Books that are not owned never reach the licence check or the reader. They go to
            // login when there is no session cookie, otherwise to the IAP or regular unlock
            // screen.
            if (!book.IsMyBook)
            {
                //ID nur für auschecken, wenn nicht myBook
                bundle.Data.Add("Id", book.Id.ToString());

                //Keine Session, login einleiten, dann entliehen
                if (string.IsNullOrEmpty(_settings.SessionCookie))
                {
                    bundle.Data.Add("FromUnlock", "true");
                    ShowViewModel<LoginViewModel>(bundle);
                }
                else if (book.IsIAPAvailable)
                {
                    ShowViewModel<UnlockIAPBookViewModel>(bundle);
                }
                else
                {
                    ShowViewModel<UnlockBookViewModel>(bundle);
                }
                return;
            }

            // Bei abgelaufener Lizenz
            if (book.IsLicenceExpired)
            {
                // For an expired licence, only the licence dialog is shown and nothing is opened.
                await _booksService.ShowLicenseExpiredDialog(book);
                return;
            }
            
            // The setting holds the ISBNs for which the PDF advice was already shown, separated by
            // commas. For example, "A,,B" becomes ["A","B"], because empty entries are dropped,
            // and a blank setting gives an empty list.
            var shownNotifications = string.IsNullOrWhiteSpace(_settings.PdfNotificationShownForIsbn)
                ? new List<string>()
                : _settings.PdfNotificationShownForIsbn.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).ToList();

            if (book.HasPdfVariant && !shownNotifications.Contains(book.Isbn) && _settings.PdfViewerEnabled)
            {
                // If the dialog result is not a bool, optIn is null and counts as declining. The
                // ISBN is saved before the answer is checked, so the advice appears at most once
                // per ISBN, whatever the user chose.
                var optIn = await _dialogService.ShowAlertDialog<BetaViewerAdviceAlert>() as bool?;
                shownNotifications.Add(book.Isbn);
                _settings.PdfNotificationShownForIsbn = String.Join(",", shownNotifications);

                // Declining, or a null result, falls through to the classic reader below.
                if (optIn.HasValue && optIn.Value)
                {
                    if (!book.PdfIsActivated)
                    {
                        book.PdfIsActivated = true;
                        // The activation is saved before downloading so that later opens take the
                        // OpenPdf branch in Open.
                        await _bookRepository.Update(book);
                    }

                    if (!book.PdfIsDownloaded)
                    {
                        await Task.Delay(200);
                        // DownloadPdfBook is async void and is not awaited, so the download runs
                        // while the download alert, given the book id, is shown.
                        DownloadPdfBook(book);
                        var viewModelParameters = new MvxBundle();
                        viewModelParameters.Data.Add("BookId", book.Id.ToString());
                        await _dialogService.ShowAlertDialog<BetaViewerBookDownloadAlert>(viewModelParameters);
                    }
                    else
                    {
                        await OpenPdf(book, bundle);
                    }
                    return;
                }
            }

            // Buch ist in meinen Büchern
            // OR
            // Wir nutzen das klassische ReadViewModel
            bundle.Data.Add("Id", book.Id.ToString());
            // This line is reached only by owned books with an unexpired licence that either have
            // no PDF advice pending or declined it.
            ShowViewModel<BookViewViewModel>(bundle);
        }

        /// <summary>
        /// Follows the same ownership and licence rules as OpenBook, but with no IAP route and no
        /// PDF advice, and it ends in WorkBookViewModel.
        /// </summary>
        private async void OpenWorkbook(Book book, MvxBundle bundle)
        {
            if (!book.IsMyBook)
            {
                //ID nur für auschecken, wenn nicht myBook
                bundle.Data.Add("Id", book.Id.ToString());

                //Keine Session, login einleiten, dann entliehen
                if (string.IsNullOrEmpty(_settings.SessionCookie))
                {
                    bundle.Data.Add("FromUnlock", "true");
                    ShowViewModel<LoginViewModel>(bundle);
                }
                else
                {
                    ShowViewModel<UnlockBookViewModel>(bundle);
                }
            }
            // Bei abgelaufener Lizenz
            else if (book.IsLicenceExpired)
            {
                await _booksService.ShowLicenseExpiredDialog(book);
            }
            else
            {
                // Buch ist in meinen Büchern
                // OR
                // Wir nutzen das klassische ReadViewModel
                bundle.Data.Add("Id", book.Id.ToString());
                ShowViewModel<WorkBookViewModel>(bundle);
            }
        }

        private async Task OpenPdf(Book book, MvxBundle bundle)
        {
            // Without a session only the login screen is shown; Id and FromUnlock are added only
            // if missing, because callers may already have set them.
            if (string.IsNullOrEmpty(_settings.SessionCookie))
            {
                if (!bundle.Data.ContainsKey("Id"))
                    bundle.Data.Add("Id", book.Id.ToString());
                if (!bundle.Data.ContainsKey("FromUnlock"))
                    bundle.Data.Add("FromUnlock", "true");
                ShowViewModel<LoginViewModel>(bundle);
                return;
            }

            // The flag alone is not enough. The file must also exist, otherwise the flow falls to
            // the activated branch and offers a download again.
            var localFileUrl = await _booksService.GetLocalPathForPdf(book.Isbn);
            if (book.PdfIsDownloaded && _downloadService.FileExists(localFileUrl))
            {
                // When the feedback counter triggers and the user accepts, the support screen
                // opens instead of the book.
                if (_feedbackService.CheckPdfViewCount())
                {
                    var accepted = await _userInteraction.ConfirmAsync("Möchten Sie uns ein Feedback zu der neuen Buchansicht geben?", "Feedback", "Ja, gerne", "Nein, danke");
                    if (accepted)
                    {
                        ShowViewModel<SupportViewModel>();
                        return;
                    }
                }

                _beltavioService.Session.AddPageView(BeltavioBetaPdfViewerContent.PdfBookOpened(book.Isbn));
                // Id may already come from the caller, but Title and Path are added without a
                // check, so the bundle must not already contain them.
                if (!bundle.Data.ContainsKey("Id"))
                    bundle.Data.Add("Id", book.Id.ToString());
                bundle.Data.Add("Title", book.SeriesTitle);
                bundle.Data.Add("Path", localFileUrl);
                ShowViewModel<PdfBetaViewerViewModel>(bundle);
            }
            else if (book.PdfIsActivated)
            {
                // The signed URL includes the current date, so it is rebuilt on every call.
                var finalUrl = GetFinalUrlForBook(book);

                // Check if partially downloaded file exists
                if (!string.IsNullOrWhiteSpace(await _downloadManager.CheckForPartialDownload(finalUrl)))
                {
                    // When a partial download exists, it is resumed straight away with no prompt.
                    // DownloadPdfBook may still ask about continuing it.
                    DownloadPdfBook(book);
                }
                else
                {
                    if (await _userInteraction.ConfirmAsync(
                            TextSource.GetText("BetaPdfBookNotDownloadedMessage"),
                            TextSource.GetText("BetaPdfBookNotDownloadedTitle"),
                            TextSource.GetText("Yes"),
                            TextSource.GetText("NoLater")))
                    {
                        DownloadPdfBook(book);
                    }
                }
            }
        }

        private string GetFinalUrlForBook(Book book)
        {
            // Takes the last non-empty path segment of DownloadUrl. For example,
            // ".../files/book.pdf" gives "book.pdf", which is signed with HMAC-SHA256 together
            // with the request date.
            var bookName = book.DownloadUrl.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Last(); // {bookName}.pdf
            var reqDate = CoreHelper.TransformToPhpFriendlyDate(DateTime.Now);

            var hashed = _hashingService.HashHmacSha256(bookName, reqDate);
            // Both the date and the hash are URL-encoded and added as the "date" and "key" query
            // parameters after a "?".
            var finalUrl = book.DownloadUrl + "?date=" + WebUtility.UrlEncode(reqDate) + "&key=" + WebUtility.UrlEncode(hashed);
            return finalUrl;
        }

        public async void DownloadPdfBook(Book book)
        {
            // Books without a PDF variant or without a DownloadUrl are only logged through
            // Mvx.Error. The user sees nothing.
            if (!book.HasPdfVariant || string.IsNullOrWhiteSpace(book.DownloadUrl))
            {
                Mvx.Error("Error: Either the book is not a PDF-Book or it is missing its DownloadUrl");
                return;
            }

            if (book.IsLicenceExpired)
            {
                await _booksService.ShowLicenseExpiredDialog(book);
                return;
            }
            // A non-null token for the book's DownloadUrl is treated as a running download, so a
            // second request offers to cancel it instead of starting a new one.
            if (_downloadManager.GetToken(book.DownloadUrl) != null)
            {
                // Currently downloading file -> option to abort download
                TryDownloadAbort(book);
                return;
            }

            var finalUrl = GetFinalUrlForBook(book);

            // Check if partially downloaded file exists
            var existingFileDownload = await _downloadManager.CheckForPartialDownload(finalUrl);

            var localFilePath = await _booksService.GetLocalPathForPdf(book.Isbn);

            // When a partial download exists, the user chooses between continuing and cancelling.
            // Cancelling starts no download at all.
            if (!string.IsNullOrWhiteSpace(existingFileDownload))
            {
                if (await _userInteraction.ConfirmAsync(
                    TextSource.GetText("BetaPdfPrevioudDownloadMessage"),
                    TextSource.GetText("BetaPdfPreviousDownloadTitle"),
                    TextSource.GetText("BetaPdfPreviousDownloadContinue"),
                    TextSource.GetText("BetaPdfPreviousDownloadCancel")))
                {
                    await BeginDownloading(book, finalUrl, localFilePath);
                }
            }
            else
            {
                await BeginDownloading(book, finalUrl, localFilePath);
            }

        }
        
        private async Task BeginDownloading(Book book, string finalUrl, string finalFile)
        {
            // Downloading is announced before the transfer starts, so listeners always receive a
            // start status followed by either Downloaded or Deleted.
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Downloading));
            var res = await _downloadManager.Download(finalUrl, finalFile, (url, current, total) => OnPdfDownloadProgress(book, url, current, total));
            if (res.ResultType == AdvancedHttpServiceResult.ServiceResultType.Successful)
            {
                // The flag is set and saved only on success. OpenPdf relies on this flag together
                // with the file's existence.
                book.PdfIsDownloaded = true;
                await _bookRepository.Update(book);
                _beltavioService.Session.AddPageView(BeltavioBetaPdfViewerContent.PdfBookDownloadSuccessful(book.Isbn));
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Downloaded));
            }
            else
            {
                // Any result other than success resets the progress to 0 and marks the book
                // Deleted for listeners.
                _messenger.Publish(new BookDownloadProgressMessage(this, book.Id, 0, true));
                _messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Deleted));

                // Only the Failed result type logs analytics and alerts the user. Other
                // non-successful types end silently after the messages above.
                if (res.ResultType == AdvancedHttpServiceResult.ServiceResultType.Failed)
                {
                    _beltavioService.Session.AddPageView(BeltavioBetaPdfViewerContent.PdfBookDownloadFailed(book.Isbn));
                    await _userInteraction.AlertAsync(TextSource.GetText("BookDownloadFailed_Message"));
                }
            }
        }

        private void OnPdfDownloadProgress(Book book, string url, long current, long total)
        {
            // Skips callbacks with an unknown or zero total, which would otherwise divide by zero.
            if (current < 0 || total <= 0) return;
            // The percentage is truncated. For example, 512 of 2048 gives 25, and 2047 of 2048
            // gives 99.95, which becomes 99.
            var progress = (int)(((float)current / total) * 100);
            _messenger.Publish(new BookDownloadProgressMessage(this, book.Id, progress, true, current, total));
        }

        private void TryDownloadAbort(Book book)
        {
            var currentDownloadToken = _downloadManager.GetToken(book.DownloadUrl);
            if (currentDownloadToken != null)
            {
                // Uses the callback form of Confirm and does not wait for the answer. The token
                // captured before the dialog is the one cancelled if the user says yes.
                _userInteraction.Confirm(
                    TextSource.GetText("AbortDownload_Message"),
                    result =>
                    {
                        if (result) _downloadManager.CancelToken(currentDownloadToken);
                    },
                    TextSource.GetText("AbortDownload_Title"), TextSource.GetText("Yes"), TextSource.GetText("No"));
            }
        }

        private async void OpenMultibook(Book book, MvxBundle bundle)
        {
            // The multibook type and ISBN are added for every path, including the unlock and login
            // screens.
            bundle.Data.Add("MultiBookType", book.Type.ToString());
            bundle.Data.Add("MultiBookIsbn", book.Isbn);

            if (!book.IsMyBook)
            {
                bundle.Data.Add("Id", book.Id.ToString());

                //Keine Session, login einleiten, dann entliehen
                if (string.IsNullOrEmpty(_settings.SessionCookie) && book.Type == Book.BookType.ExamCoach)
                {
                    bundle.Data.Add("FromUnlock", "true");
                    ShowViewModel<LoginViewModel>(bundle);
                }
                else
                {
                    ShowViewModel<UnlockBookViewModel>(bundle);
                }
            }
            else
            {
                // When both flags are false, this alert is shown and then the no-content alert
                // below as well; a book with exercises only opens without an asset download.
                if (!book.HasAssets && !book.HasExercises)
                    await _dialogService.AlertAsync("Es ist ein Fehler aufgetreten: hasExercises und hasAssets waren beide false", "Fehler");
                if (!book.HasAssets && !book.HasExercises)
                    await _dialogService.AlertAsync(TextSource.GetText("Multibook_NoAssetsExercises_Dialog_Message"), TextSource.GetText("Multibook_NoAssetsExercises_Dialog_Title"));
                else if (book.HasAssets && !book.IsDownloaded)
                {
                    var doIt = false;
                    // While an asset download is already running, the prompt is skipped and
                    // DownloadAndUnzip is called directly.
                    if (!_multibookAssetFullDownloaderService.RunningDownloadExists())
                    {
                        doIt = await _userInteraction.ConfirmAsync(TextSource.GetText("Multibook_NotDownloaded_Message", book.SeriesTitle),
                            TextSource.GetText("Multibook_NotDownloaded_Mah_Title"), TextSource.GetText("Yes"),
                            TextSource.GetText("NoLater"));
                    }
                    else
                    {
                        doIt = true;
                    }

                    if (doIt)
                    {
                        // After the download, nothing is opened, so the user has to open the book
                        // again to reach MultibookViewModel.
                        await _multibookAssetFullDownloaderService.DownloadAndUnzip(book.Isbn);
                    }   
                }                    
                else
                {
                    // The view is reached only when assets are already downloaded, or when the
                    // book has exercises but no assets.
                    _beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Open(book));
                    ShowViewModel<MultibookViewModel>(bundle);
                }
            }
        }

        /// <summary>
        /// Uma books are not checked for ownership, licence or session here, only by the unlock
        /// gate in Open. They share the multibook view and its bundle keys.
        /// </summary>
        private void OpenUma(Book book, MvxBundle bundle)
        {
            bundle.Data.Add("MultiBookType", book.Type.ToString());
            bundle.Data.Add("MultiBookIsbn", book.Isbn);

            ShowViewModel<MultibookViewModel>(bundle);
        }
    }
}
