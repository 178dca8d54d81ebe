/*
 * Dialog that follows one book's PDF download and lets the user close it or open the book once it
 * is ready. The constructor subscribes to download status and progress messages. Init then loads
 * the book from the id in the bundle; until that load finishes every message is ignored, because
 * _book is still null. Progress messages drive the percent, fraction and text properties and,
 * once, a size line. A Downloaded status marks and saves the book before enabling opening. Both
 * commands unsubscribe and complete the owner's task with false.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Windows.Input;

namespace Vallevia.Prisavio.Core.ViewModels.Dialogs
{
    public class BetaViewerBookDownloadAlert : DialogBase
    {
        /// <summary>
        /// Separate binder for the two format strings used in DownloadInfoText, built the same way
        /// as DialogBase.TextSource.
        /// </summary>
        private readonly IMvxLanguageBinder _textSource = new MvxLanguageBinder("","");
        private Book _book;
        private readonly IBookOpenService _bookOpenService;
        private readonly IBookRepository _bookRepository;
        private readonly IMvxMessenger _messenger;
        public const string BookIdKey = "BookId";

        private readonly MvxSubscriptionToken _statusChangedToken;
        private readonly MvxSubscriptionToken _progressChangedToken;
        /// <summary>
        /// Set after the first progress message with a positive total, so the size text is
        /// formatted only once.
        /// </summary>
        private bool _downloadTotalSizeHasBeenSet = false;
        private bool _isDownloaded;
        private int _progressPercentValue;
        private float _progressValue;
        private string _downloadInfoText;
        private string _prorgressText;
        private bool _canOpenBook;

        public BetaViewerBookDownloadAlert():base(null)
        {
            _bookOpenService = Mvx.Resolve<IBookOpenService>();
            _bookRepository = Mvx.Resolve<IBookRepository>();
            _messenger = Mvx.Resolve<IMvxMessenger>();

            // The tokens are kept in fields so Unsubscribe can remove exactly these two
            // subscriptions.
            _statusChangedToken = _messenger.Subscribe<BookDownloadStatusChangedMessage>(OnBookDownloadStatusChangedMessage);
            _progressChangedToken = _messenger.Subscribe<BookDownloadProgressMessage>(OnBookProgressMessage);
        }

        public string BetaPdfAdviceDownloadingTitle
        {
            get { return TextSource.GetText("BetaPdfAdviceDownloadingTitle"); }
        }

        public string BetaPdfAdviceDowloadingCancel
        {
            get { return TextSource.GetText("BetaPdfAdviceDowloadingCancel"); }
        }

        public string BetaPdfAdviceDownloadingOpen
        {
            get { return TextSource.GetText("BetaPdfAdviceDownloadingOpen"); }
        }

        /// <summary>
        /// Runs as async void, so callers cannot await the book load. A missing bundle or BookId
        /// key leaves _book null, and the handlers keep returning early. A value int.Parse cannot
        /// read throws inside this method.
        /// </summary>
        public override async void Init(IMvxBundle bundle = null)
        {
            if (bundle == null)
            {
                return;
            }
            if (bundle.Data.ContainsKey(BookIdKey))
            {
                var id = int.Parse(bundle.Data[BookIdKey]);
                _book = await _bookRepository.Get(id);
                // The info text starts without a size; OnBookProgressMessage replaces it when a
                // total byte count arrives.
                DownloadInfoText = string.Format(_textSource.GetText("BetaPdfAdviceDownloadingInfo"),_book.SeriesTitle);
            }
        }

        private async void OnBookDownloadStatusChangedMessage(BookDownloadStatusChangedMessage obj)
        {
            if (_book == null || obj.BookId != _book.Id)
            {
                return;
            }
            // Only the Downloaded status is acted on; other statuses leave the properties
            // unchanged.
            if (obj.Status == BookDownloadStatus.Downloaded)
            {
                IsDownloaded = true;
                _book.PdfIsDownloaded = true;
                // IsDownloaded changes before the repository update, while CanOpenBook turns true
                // only after the update has been awaited.
                await _bookRepository.Update(_book);
                CanOpenBook = true;
            }
        }

        private void OnBookProgressMessage(BookDownloadProgressMessage obj)
        {
            if (_book == null || (obj.BookId != _book.Id))
            {
                return;
            }
            // Percentages outside 0..100 are dropped. For 45, ProgressPercentValue becomes 45,
            // ProgressValue 0.45f and ProgressText "45%".
            if (obj.ProgressPercent >= 0 && obj.ProgressPercent <= 100)
            {
                ProgressPercentValue = obj.ProgressPercent;
                ProgressValue = ((float)obj.ProgressPercent)/100;
                ProgressText = obj.ProgressPercent + "%";
            }

            // The size version of the text is written at most once per dialog, from the first
            // message whose TotalBytes is positive. Later totals do not change it.
            if (obj.TotalBytes > 0 && !_downloadTotalSizeHasBeenSet)
            {
                long megaBytes = obj.GetBytesAsMegaBytes(obj.TotalBytes);
                DownloadInfoText = string.Format(_textSource.GetText("BetaPdfAdviceDownloadingInfoWithSize"), _book.SeriesTitle, megaBytes);
                _downloadTotalSizeHasBeenSet = true;
            }
        }

        /// <summary>
        /// Every setter here raises PropertyChanged even when the value is unchanged.
        /// </summary>
        public bool IsDownloaded
        {
            get
            {
                return _isDownloaded;
            }
            set
            {
                _isDownloaded = value;
                RaisePropertyChanged(() => IsDownloaded);
            }
        }

        public int ProgressPercentValue
        {
            get
            {
                return _progressPercentValue;
            }
            set
            {
                _progressPercentValue = value;
                RaisePropertyChanged(()=>ProgressPercentValue);
            }
        }

        public float ProgressValue
        {
            get
            {
                return _progressValue;
            }
            set
            {
                _progressValue = value;
                RaisePropertyChanged(() => ProgressValue);
            }
        }

        public string DownloadInfoText
        {
            get
            {
                return _downloadInfoText;
            }
            set
            {
                _downloadInfoText = value;
                RaisePropertyChanged(() => DownloadInfoText);
            }
        }

        public string ProgressText
        {
            get
            {
                return _prorgressText;
            }
            set
            {
                _prorgressText = value;
                RaisePropertyChanged(() => ProgressText);
            }
        }

        public bool CanOpenBook
        {
            get
            {
                return _canOpenBook;
            }
            set
            {
                _canOpenBook = value;
                RaisePropertyChanged(()=> CanOpenBook);
            }
        }

        /// <summary>
        /// Removes both subscriptions. Both commands call this before completing, so no further
        /// messages update the dialog.
        /// </summary>
        private void Unsubscribe()
        {
            if (_messenger != null)
            {
                _messenger.Unsubscribe<BookDownloadProgressMessage>(_progressChangedToken);
                _messenger.Unsubscribe<BookDownloadStatusChangedMessage>(_statusChangedToken);
            }
        }

        public ICommand CancelDownloadCommand
        {
            get { return new MvxCommand(() =>
            {
                // A book not yet marked downloaded is handed to DownloadPdfBook before the dialog
                // closes; an already downloaded book skips that call.
                if (_book != null && !_book.PdfIsDownloaded)
                {
                    _bookOpenService.DownloadPdfBook(_book);
                }
                Unsubscribe();
                TaskCompletionSource.SetResult(false);
            }); }
        }

        public ICommand OpenPdfBookInBetaViewer
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Opening goes through the book service here, and the dialog still completes
                    // with false, the same result as cancelling.
                    if (_book != null)
                        _bookOpenService.OpenProduct(new ShowBookMessage(this, _book.Id, 1));
                    Unsubscribe();
                    TaskCompletionSource.SetResult(false);
                });
            }
        }

        public override object DefaultResponse
        {
            get { return false; }
        }
    }
}
