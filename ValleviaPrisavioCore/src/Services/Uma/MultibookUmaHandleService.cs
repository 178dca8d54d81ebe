/*
 * Makes sure a multibook chapter's assets are on the device before its exercises are shown, asking
 * the user whether to download that chapter, all chapters, or none. TryShowExercises answers true
 * when nothing needs downloading; otherwise it runs the chosen downloads and answers false. The
 * instance field _runningDownload marks a download in progress, blocks a second one from starting
 * and exposes its cancellation source. MainServiceHelper handles each chapter: it downloads the
 * zip, unzips it, deletes it and moves the unpacked files and folders into the book's content
 * path. It then marks the chapter downloaded and publishes a status message at each step.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Cirrious.CrossCore;

namespace Vallevia.Prisavio.Core.Services.Uma
{
	public class MultibookUmaHandleService : IMultibookUmaHandleService
	{
		private readonly IMultibookChapterStatusRepository _multibookChapterStatusRepository;
		private readonly IDialogService _dialogService;
		private readonly MainServiceHelper _serviceHelper;
		/// <summary>
		/// Set while a chapter download runs and cleared afterwards or on an exception; while it is
		/// non-null, TryShowExercises refuses to start another download.
		/// </summary>
		private DownloadProcessTokenHolder _runningDownload;

		public MultibookUmaHandleService(
			IMultibookChapterStatusRepository multibookChapterStatusRepository,
			IDialogService dialogService,
			MainServiceHelper serviceHelper)
		{
			_multibookChapterStatusRepository = multibookChapterStatusRepository;
			_dialogService = dialogService;
			_serviceHelper = serviceHelper;
		}

		public DownloadProcessTokenHolder GetCurrentDownloadProcess()
		{
			return _runningDownload;
		}

		public virtual async Task<bool> TryShowExercises(MultiBook multibook, string chapterId)
		{
			var multibookChapter = multibook.ApiBook.Items.FirstOrDefault(x => x.Id == chapterId);

			// A chapter not found by ID, or one without an asset bundle URL, needs no download, so
			// its exercises can be shown right away.
			if (string.IsNullOrEmpty(multibookChapter?.AssetBundleUrl))
			{
				return true;
			}

			var assetState = await _multibookChapterStatusRepository.Get(multibook.DbMultiBook.Isbn, multibookChapter.Id);

			if (assetState.IsDownloaded)
			{
				return true;
			}

			if (_runningDownload != null)
			{
				// someone is downloading
				return false;
			}

			var result = await ConfirmDownload(multibookChapter);

			try
			{
				await HandleDownloadResponse(multibook, result, multibookChapter);
			}
			catch (Exception exc)
			{
				// Clears the marker so a later attempt is not blocked by the failed run.
				_runningDownload = null;
				Mvx.Error(exc.Message);
				await _dialogService.AlertAsync("Der Download ist aus unbekannten Gründen fehlgeschlagen", "Download fehlgeschlagen", "OK");
			}

			// After any download choice the answer is false, so exercises are not opened in this
			// call even when the download succeeded.
			return false;
		}

		private async Task HandleDownloadResponse(MultiBook multibook, ConfirmThreeButtonsResponse response, MultiBookChapterApi multibookChapter)
		{
			if (response == ConfirmThreeButtonsResponse.Positive)
			{
				// Creating the holder before awaiting makes the download visible through
				// GetCurrentDownloadProcess and cancellable by its token.
				_runningDownload = new DownloadProcessTokenHolder(multibook.DbMultiBook.Isbn, multibookChapter.Id);
				await _serviceHelper.DownloadChapter(multibook, multibookChapter, _runningDownload.TokenSource.Token);
			}
			else if (response == ConfirmThreeButtonsResponse.Neutral)
			{
				// Each chapter gets a fresh holder, so cancelling the current token stops only the
				// chapter in progress; already downloaded chapters return early inside
				// DownloadChapter, and a false result does not stop the loop.
				foreach (var multibookChapter2 in multibook.GetChapters())
				{
					_runningDownload = new DownloadProcessTokenHolder(multibook.DbMultiBook.Isbn, multibookChapter2.Id);
					await _serviceHelper.DownloadChapter(multibook, multibookChapter2, _runningDownload.TokenSource.Token);
				}
			}

			// Also reached for the cancel button, which downloads nothing.
			_runningDownload = null;
		}

		private Task<ConfirmThreeButtonsResponse> ConfirmDownload(MultiBookChapterApi multibookChapter)
		{
			return _dialogService.ConfirmThreeButtonsAsync(
				"Der Abschnitt \"" + multibookChapter.Title + "\" ist noch nicht heruntergeladen.",
				"Download erforderlich",
				"Abschnitt herunterladen",
				"Alle Abschnitte herunterladen",
				"Abbrechen");
		}

		/// <summary>
		/// Runs the download, unzip, move and status update for one chapter, skipping all of it
		/// when the stored status says it is downloaded.
		/// </summary>
		public class MainServiceHelper
		{
			private readonly ISettings _settings;
			private readonly IMultibookChapterStatusRepository _multibookChapterStatusRepository;
			private readonly ChapterDownloadServiceHelper _downloadServiceHelper;
			private readonly IPathHelper _pathHelper;
			private readonly ICompressionService _compressionService;
			private readonly ChapterContentMoveServiceHelper _contentMoveServiceHelper;
			private readonly IMvxFileStore _fileStore;
			private readonly IMvxMessenger _messenger;
			private readonly IDialogService _dialogService;

			public MainServiceHelper(
				IMultibookChapterStatusRepository multibookChapterStatusRepository,
				ChapterDownloadServiceHelper downloadServiceHelper,
				ISettings settings,
				IPathHelper pathHelper,
				ICompressionService compressionService,
				ChapterContentMoveServiceHelper contentMoveServiceHelper,
				IMvxFileStore fileStore,
				IMvxMessenger messenger,
				IDialogService dialogService)
			{
				_multibookChapterStatusRepository = multibookChapterStatusRepository;
				_downloadServiceHelper = downloadServiceHelper;
				_settings = settings;
				_pathHelper = pathHelper;
				_compressionService = compressionService;
				_contentMoveServiceHelper = contentMoveServiceHelper;
				_fileStore = fileStore;
				_messenger = messenger;
				_dialogService = dialogService;
			}

			public virtual async Task<bool> DownloadChapter(MultiBook multibook, MultiBookChapterApi chapter, CancellationToken token)
			{
				var isbn = multibook.DbMultiBook.Isbn;
				var status = await _multibookChapterStatusRepository.Get(isbn, chapter.Id);

				Mvx.Trace("Asset status for " + isbn + "/" + chapter.Id);

				if (!status.IsDownloaded)
				{
					Notify(multibook.DbMultiBook.Isbn, chapter.Id, MultibookChapterDownloadStatusMessage.DownloadStatus.Downloading);

					var dataFolder = await _settings.GetAppDataFolder(AppDataFolders.MultibookFolder);
					// Names are built from the ISBN and chapter ID; for example, ISBN 123 and
					// chapter c1 give folder 123_c1 and file 123_c1.zip in the multibook folder.
					var targetFolderName = isbn+"_"+chapter.Id;
					var targetFolder = _pathHelper.Combine(dataFolder, targetFolderName);
					var zipFileName = targetFolderName + ".zip";
					var targetFile = _pathHelper.Combine(dataFolder, zipFileName);

					Mvx.Trace("Download assets for " + multibook.DbMultiBook.Isbn + "/" + chapter.Id);

					var status2 = await _downloadServiceHelper.DownloadChapter(targetFile, chapter, token);
					// Failed and aborted downloads alike show the connection alert and publish
					// Failed.
					if (status2 != AdvancedHttpServiceResult.ServiceResultType.Successful)
					{
						Mvx.Error("Download assets failed for " + multibook.DbMultiBook.Isbn + "/" + chapter.Id);
						await _dialogService.AlertAsync("Bitte überprüfe Deine Internetverbindung und versuche es erneut.", "Download fehlgeschlagen", "OK");
						Notify(multibook.DbMultiBook.Isbn, chapter.Id, MultibookChapterDownloadStatusMessage.DownloadStatus.Failed);
						return false;
					}

					Mvx.Trace("Unzipping assets for " + multibook.DbMultiBook.Isbn + "/" + chapter.Id);
					Notify(multibook.DbMultiBook.Isbn, chapter.Id, MultibookChapterDownloadStatusMessage.DownloadStatus.Unzipping);
					var folder = _compressionService.GetTargetPathFolder(targetFile);
					var success = await _compressionService.Unzip(targetFile, folder);

					if (!success)
					{
						Mvx.Error("Unzip failed for " + multibook.DbMultiBook.Isbn + "/" + chapter.Id);
						await _dialogService.AlertAsync("Bitte versuche es erneut. Kontaktiere den Support wenn das Problem weiterhin besteht.", "Entpacken fehlgeschlagen", "OK");
						Notify(multibook.DbMultiBook.Isbn, chapter.Id, MultibookChapterDownloadStatusMessage.DownloadStatus.Failed);
						return false;
					}


					// The zip is removed only after a successful unzip, so a failed unzip leaves
					// it on disk.
					_fileStore.DeleteFile(targetFile);

					// Moves the contents of the folder named after the zip, files first and then
					// subfolders, into the book's local content base path.
					_contentMoveServiceHelper.Move(_fileStore.GetFilesIn(targetFolder), multibook.DbMultiBook.LocalContentBasePath);
					_contentMoveServiceHelper.Move(_fileStore.GetFoldersIn(targetFolder), multibook.DbMultiBook.LocalContentBasePath);
					// Marking the chapter downloaded last means any earlier failure leaves it to
					// be fetched again next time.
					await UpdateDownloadStatus(status);
					Notify(multibook.DbMultiBook.Isbn, chapter.Id, MultibookChapterDownloadStatusMessage.DownloadStatus.Finished);
				}

				return true;
			}

			/// <summary>
			/// Publishes a per-chapter status message so views can track a chapter by its ISBN and
			/// ID.
			/// </summary>
			public void Notify(string isbn, string chapterId, MultibookChapterDownloadStatusMessage.DownloadStatus status)
			{
				var message = new MultibookChapterDownloadStatusMessage(this, isbn, chapterId, status);

				_messenger.Publish(message);
			}

			private async Task UpdateDownloadStatus(DbMultibookChapterDownloadStatus status)
			{
				status.IsDownloaded = true;
				await _multibookChapterStatusRepository.Set(status);
			}
		}

		/// <summary>
		/// Moves a set of files or folders into one folder, keeping each item's name.
		/// </summary>
		public class ChapterContentMoveServiceHelper
		{
			private readonly IMvxFileStore _fileStore;
			private readonly IPathHelper _pathHelper;

			public ChapterContentMoveServiceHelper(IMvxFileStore fileStore, IPathHelper pathHelper)
			{
				_fileStore = fileStore;
				_pathHelper = pathHelper;
			}

			public void Move(System.Collections.Generic.IEnumerable<string> fileSystemItems, string toFolder)
			{
				foreach (var path in fileSystemItems)
				{
					var targetPath = _pathHelper.Combine(toFolder, _pathHelper.FilenameFromFullPath(path));

					// The true argument allows overwriting an existing target; a failed move is
					// only logged, and the remaining items are still moved.
					if (!_fileStore.TryMove(path, targetPath, true))
					{
						Mvx.Error("Move failed from " + path + " to " + targetPath);
					}
				}
			}
		}

		public class ChapterDownloadServiceHelper
		{
			private readonly IAdvancedHttpService _advancedHttpService;

			public ChapterDownloadServiceHelper(IAdvancedHttpService advancedHttpService)
			{
				_advancedHttpService = advancedHttpService;
			}

			public async Task<AdvancedHttpServiceResult.ServiceResultType> DownloadChapter(string targetFile, MultiBookChapterApi chapter, CancellationToken token)
			{
				// Uses the chapter URL as given, with no base URL prefix and no progress callback.
				var result = await _advancedHttpService.DownloadToLocalPath(chapter.AssetBundleUrl, targetFile, null, token);
				return result.ResultType;
			}
		}
	}
}
