/*
 * Downloads a multibook's whole content zip, unpacks it and records the book as downloaded,
 * publishing status and progress messages for the UI along the way. DownloadAndUnzip drives the
 * flow and delegates to the nested ServiceHelper. The helper's cancellation source and unzip flag
 * are static, so every instance shares them and only one such download runs at a time. The call
 * order is ShouldContinue, SetupCancellationToken, Download, Unzip and ResetCancellationToken.
 * Progress runs from 0 to 95 during download and stays at 95 while unzipping. It then goes to 98,
 * and to 100 once the zip is deleted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools;
using Beltavio.Core;
using DbMultiBook = Vallevia.Prisavio.Core.Models.MultiBook.DbMultiBook;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
	public class MultibookAssetFullDownloaderService : IMultibookAssetFullDownloaderService
	{
		private readonly ISettings _settings;
		private readonly IMvxFileStore _fileStore;
		private readonly IMultiBookRepository _multiBookRepository;
		private readonly IBookRepository _bookRepository;
		private readonly IPathHelper _pathHelper;
		private readonly IMvxMessenger _messenger;
		private readonly IDialogService _dialogService;
		private readonly IBeltavioService _beltavioService;
		private readonly IMultiBookService _multiBookService;
		private readonly ServiceHelper _serviceHelper;
		private readonly IMvxLanguageBinder _textSource;

		public MultibookAssetFullDownloaderService(IMultiBookRepository multiBookRepository,
			IBookRepository bookRepository,
			ISettings settings,
			IMvxFileStore fileStore,
			IPathHelper pathHelper,
			IMvxMessenger messenger,
			IDialogService dialogService,
			IBeltavioService beltavioService,
			IMultiBookService multiBookService,
			ServiceHelper serviceHelper)
		{
			_dialogService = dialogService;
			_beltavioService = beltavioService;
			_multiBookService = multiBookService;
			_serviceHelper = serviceHelper;
			_multiBookRepository = multiBookRepository;
			_bookRepository = bookRepository;
			_settings = settings;
			_fileStore = fileStore;
			_pathHelper = pathHelper;
			_messenger = messenger;

			_textSource = new MvxLanguageBinder(null, null);
		}

		public bool RunningDownloadExists()
		{
			// True while the shared static cancellation source is set, that is, between
			// SetupCancellationToken and either a reset or a user-confirmed cancel.
			return _serviceHelper.CanCancel();
		}

		public async Task DownloadAndUnzip(string isbn)
		{
			// Returns early when another download is running; even if the user chose to cancel
			// that download, this call still stops and the user has to start again.
			if (!await _serviceHelper.ShouldContinue())
			{
				return;
			}

			var multiBook = await _multiBookService.GetMultiBook(isbn);
			if (multiBook == null)
			{
				return;
			}

			// The token is captured now so the reset checks below can tell whether this run was
			// cancelled in the meantime.
			_serviceHelper.SetupCancellationToken();
			var downloadToken = _serviceHelper.GetCurrentToken();

			var dbMultibook = multiBook.DbMultiBook;
			var book = await _bookRepository.GetByIsbn(isbn);

			var baseFolder = await _settings.GetAppDataFolder(AppDataFolders.MultibookFolder);
			var targetFile = _pathHelper.Combine(baseFolder, isbn + ".zip");

			_messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Downloading));

			_beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Download_Content(book));

			// Download skips the request when the zip already exists, so a repeated call after a
			// failed unzip reuses the file still on disk.
			var result = await _serviceHelper.Download(targetFile, book, dbMultibook);

			if (result != AdvancedHttpServiceResult.ServiceResultType.Successful)
			{
				// Aborted results, such as after a user cancel, show no alert; both failed and
				// aborted runs publish the book as deleted.
				if (result == AdvancedHttpServiceResult.ServiceResultType.Failed)
				{
					await _dialogService.AlertAsync(_textSource.GetText("Multibook_DownloadFailed_Message"), _textSource.GetText("Multibook_DownloadFailed_Title"), "OK");
				}

				_messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Deleted));

				// When the token was cancelled, ShouldContinue has already cleared the shared
				// source, and that source may since hold a newer download's source, so it is left
				// alone.
				if (!downloadToken.IsCancellationRequested) _serviceHelper.ResetCancellationToken();
				return;
			}

			if (!await _serviceHelper.Unzip(targetFile, book))
			{
				await _dialogService.AlertAsync(_textSource.GetText("Multibook_UnzipFailed_Message"), _textSource.GetText("Multibook_UnzipFailed_Title"), "OK");

				_messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Deleted));

				if (!downloadToken.IsCancellationRequested) _serviceHelper.ResetCancellationToken();
				return;
			}

			_messenger.Publish(new BookDownloadProgressMessage(this, book.Id, 98, true));

			_fileStore.DeleteFile(targetFile);

			_messenger.Publish(new BookDownloadProgressMessage(this, book.Id, 100, true));

			// The book is flagged and saved only after the zip is unpacked and deleted, so a
			// failure at any earlier step leaves it not downloaded.
			book.IsDownloaded = true;

			await _bookRepository.Update(book);
			await _multiBookRepository.Save(dbMultibook);


			_messenger.Publish(new BookDownloadStatusChangedMessage(this, book.Id, BookDownloadStatus.Downloaded));

			await _dialogService.AlertAsync(string.Format(_textSource.GetText("Multibook_DownloadSuccessful_Message"), book.SeriesTitle), _textSource.GetText("Multibook_DownloadSuccessful_Title"), "OK");

			_messenger.Publish(new ProductsReloadMessage(this));

			if (!downloadToken.IsCancellationRequested) _serviceHelper.ResetCancellationToken();
		}

		/// <summary>
		/// Holds the steps and shared state behind DownloadAndUnzip; the static fields make the
		/// running-download state global to all instances.
		/// </summary>
		public class ServiceHelper
		{
			private static CancellationTokenSource _currentDownloadSource;
			private static bool _unzipInProgress;
			private readonly ISettings _settings;
			private readonly IMvxFileStore _fileStore;
			private readonly ICompressionService _compressionService;
			private readonly IAdvancedHttpService _advancedHttpService;
			private readonly IMvxMessenger _messenger;
			private readonly IDialogService _dialogService;
			private readonly ITaskAdapter _taskAdapter;
			private readonly IMvxLanguageBinder _textSource;

			public ServiceHelper(ICompressionService compressionService,
				ISettings settings,
				IMvxFileStore fileStore,
				IAdvancedHttpService advancedHttpService,
				IMvxMessenger messenger,
				IDialogService dialogService,
				ITaskAdapter taskAdapter)
			{
				_dialogService = dialogService;
				_taskAdapter = taskAdapter;
				_compressionService = compressionService;
				_settings = settings;
				_fileStore = fileStore;
				_advancedHttpService = advancedHttpService;
				_messenger = messenger;

				_textSource = new MvxLanguageBinder(null, null);
			}

			public async Task<bool> ShouldContinue()
			{
				// No source means no download is running, so a new one may start.
				if (_currentDownloadSource == null)
				{
					return true;
				}
				// An unzip in progress cannot be cancelled, so the user is only told to wait.
				if (_unzipInProgress)
				{
					await _dialogService.AlertAsync(_textSource.GetText("Multibook_UnzipInProgress_Message"), _textSource.GetText("Multibook_UnzipInProgress_Title"), _textSource.GetText("OK"));
					return false;
				}

				if (await _dialogService.ConfirmAsync(_textSource.GetText("Multibook_DownloadAlreadyRunning_Message"), _textSource.GetText("Multibook_DownloadAlreadyRunning_Title"), _textSource.GetText("Yes"), _textSource.GetText("No")))
				{
					// On confirmation the running download is cancelled and the shared state is
					// cleared, yet false is still returned so this request does not start.
					_currentDownloadSource.Cancel();
					_currentDownloadSource = null;
					_unzipInProgress = false;
				}
				return false;
			}

			public async Task<AdvancedHttpServiceResult.ServiceResultType> Download(string targetFile, Book book,
				DbMultiBook dbMultiBook)
			{
				if (_fileStore.Exists(targetFile))
				{
					return AdvancedHttpServiceResult.ServiceResultType.Successful;
				}

				_messenger.Publish(new BookDownloadProgressMessage(this, book.Id, 0, true));

				var url = PrefixWithBaseUrlIfRequired(dbMultiBook.ContentZipUrl);

				var result = await _advancedHttpService.DownloadToLocalPath(url, targetFile, (s, current, total) =>
				{
					// Skips callbacks with an unknown total size or a negative position, which
					// would give a meaningless percentage.
					if (current < 0 || total <= 0)
					{
						return;
					}
						
					// The download maps to 0–95 percent, leaving the rest for unzip and cleanup;
					// for example, 50 of 200 bytes gives 0.25 × 95 = 23 after truncation.
					var controlProgress = (int) ((current/(float) total)*95);

					_messenger.Publish(new BookDownloadProgressMessage(this, book.Id, controlProgress, true));

				}, GetCurrentToken());

				return result.ResultType;
			}

			public string PrefixWithBaseUrlIfRequired(string url)
			{
				// Absolute http or https URLs, matched case-insensitively, pass through unchanged;
				// anything else is treated as relative to the configured base URL.
				if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
				{
					return url;
				}

				return _settings.BaseUrl + url;
			}

			public async Task<bool> Unzip(string targetFile, Book book)
			{
				_unzipInProgress = true;
				var folder = _compressionService.GetTargetPathFolder(targetFile);
				var unzipTask = _compressionService.Unzip(targetFile, folder);

				// Polls once a second and re-publishes 95 percent so the UI sees activity while
				// unpacking runs.
				while (!unzipTask.IsCompleted)
				{
					await _taskAdapter.Delay(1000);

					_messenger.Publish(new BookDownloadProgressMessage(this, book.Id, 95, true));
				}

				bool result;
				try
				{
					// Reading Result of a faulted task throws, so an exception inside the unzip
					// counts as a failed unzip.
					result = unzipTask.Result;
				}
				catch (Exception)
				{
					result = false;
				}

				_unzipInProgress = false;

				return result;
			}

			public void SetupCancellationToken()
			{
				_currentDownloadSource = new CancellationTokenSource();
			}

			public bool CanCancel()
			{
				return _currentDownloadSource != null;
			}

			public CancellationToken GetCurrentToken()
			{
				// Returns CancellationToken.None when no download is set up, and that token can
				// never be cancelled.
				return _currentDownloadSource?.Token ?? CancellationToken.None;
			}

			public void ResetCancellationToken()
			{
				_currentDownloadSource = null;
			}
		}
	}
}
