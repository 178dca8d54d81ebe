/*
 * Two services for multibooks. MultiBookService assembles a MultiBook from the book row, the
 * stored multibook row with its product JSON, and the chapter download statuses, running setup
 * once when the JSON is missing. It rebuilds the local content path under the app's multibook
 * folder, steps into a lone wrapper folder left by a content zip, and deletes downloaded content
 * after confirmation. MultibookAssetOpenService opens one asset by type: unknown types alert,
 * external ones go to the browser, and local files must exist under the content path before they
 * are played, shown or handed to the file opener.
 */
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Uma;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Beltavio.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Extensions;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
    public class MultiBookService: IMultiBookService
    {
        private readonly ISettings _settings;
        private readonly IMvxFileStore _fileStore;
        private readonly IMultiBookRepository _multiBookRepository;
        private readonly IBookRepository _bookRepository;
        private readonly IJsonSerializationService _serializationService;
        private readonly IPathHelper _pathHelper;
        private readonly IMvxMessenger _messenger;
        private readonly IDialogService _dialogService;
        private readonly IBeltavioService _beltavioService;
        private readonly IMultibookChapterStatusRepository _multibookChapterStatusRepository;
        private readonly IMultibookSetupService _multibookSetupService;
        private readonly IMultibookUmaHandleService _multibookUmaHandleService;

        public MultiBookService(IMultiBookRepository multiBookRepository,
            IBookRepository bookRepository,
            IJsonSerializationService serializationService,
            ISettings settings,
            IMvxFileStore fileStore,
            IPathHelper pathHelper,
            IMvxMessenger messenger,
            IDialogService dialogService,
            IBeltavioService beltavioService,
            IMultibookChapterStatusRepository multibookChapterStatusRepository,
            IMultibookSetupService multibookSetupService,
            IMultibookUmaHandleService multibookUmaHandleService)
        {
            _multibookUmaHandleService = multibookUmaHandleService;
            _dialogService = dialogService;
            _beltavioService = beltavioService;
            _multibookChapterStatusRepository = multibookChapterStatusRepository;
            _multibookSetupService = multibookSetupService;
            _multiBookRepository = multiBookRepository;
            _bookRepository = bookRepository;
            _serializationService = serializationService;
            _settings = settings;
            _fileStore = fileStore;
            _pathHelper = pathHelper;
            _messenger = messenger;
        }

        /// <summary>
        /// Each read creates a new binder; DeleteContent reads it four times for the dialog texts.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(null, null);

        /// <summary>
        /// This holds API-, DB- and UI-Data
        /// </summary>
        /// <param name="isbn"></param>
        /// <returns></returns>
        public async Task<MultiBook> GetMultiBook(string isbn)
        {
            // The book row is read first because setup needs it and its Id goes into the result,
            // so the ISBN must exist in the book repository.
            var book = await _bookRepository.GetByIsbn(isbn);
            var dbMultibook = await _multiBookRepository.GetFromDb(isbn);

            // A missing row and an empty or whitespace JSON are treated alike: setup runs once and
            // the row is read again, and if it is still empty the method returns null.
            if (string.IsNullOrWhiteSpace(dbMultibook?.ProductJsonContent) )
            {
                await _multibookSetupService.Setup(book);

                dbMultibook = await _multiBookRepository.GetFromDb(isbn);
            }

            if (string.IsNullOrWhiteSpace(dbMultibook?.ProductJsonContent))
                return null;

            // bei alten Installationen
            await AdjustLocalContentBasePath(dbMultibook);
            // The base path is rebuilt on every call and only in memory, since nothing here saves
            // it; it must be set before the folder is created and before the wrapper check, which
            // may move it one level down.
            _fileStore.EnsureFolderExists(dbMultibook.LocalContentBasePath);
            
            AdjustLocalContentBasePathForNonConformingContentZips(dbMultibook);

            var dbMultibookChapterDownloadStatus = await _multibookChapterStatusRepository.GetAll(isbn);
            var multiBookApi = _serializationService.DeSerializeString<MultiBookApi>(dbMultibook.ProductJsonContent);
            // Chapter statuses are read by ISBN and passed along with the parsed API data, the row
            // and the book id into the MultiBook.
            var multiBook = new MultiBook(book.Id, multiBookApi, dbMultibook, dbMultibookChapterDownloadStatus);
            return multiBook;
        }

        public async Task AdjustLocalContentBasePath(DbMultiBook dbMultibook)
        {
            // For ISBN 978X the path becomes the native form of <multibook folder>/978X,
            // regardless of any value stored earlier.
            var multiBookFolder = await _settings.GetAppDataFolder(AppDataFolders.MultibookFolder);
            dbMultibook.LocalContentBasePath =
                _fileStore.NativePath(_pathHelper.Combine(multiBookFolder, dbMultibook.Isbn));
        }

        public void AdjustLocalContentBasePathForNonConformingContentZips(DbMultiBook dbMultibook)
        {
            // es kann sein, dass in content.zip noch wiederrum einen ordner mit inhalten ist, diese checken wir hier 
            // und setzen dann den Basepath entsprechend richtig, sodass die Files auch angezeigt und angeklickt werden können.
            if (!_fileStore.FolderExists(dbMultibook.LocalContentBasePath))
                return;
            var filesInPath = _fileStore.GetFilesIn(dbMultibook.LocalContentBasePath).ToList();
            var foldersInPath = _fileStore.GetFoldersIn(dbMultibook.LocalContentBasePath).ToList();
            var filesInPathFiltered = FilterHiddenFilesAndFolders(filesInPath).ToList();
            var foldersInPathFiltered = FilterHiddenFilesAndFolders(foldersInPath).ToList();

            // Only exactly one visible folder and no visible files count as a wrapper, and hidden
            // entries are ignored, so a zip holding content/, __MACOSX/ and .DS_Store moves the
            // base path to .../978X/content; only one level is descended per call.
            if (foldersInPathFiltered.Count == 1 && filesInPathFiltered.Count == 0)
            {
                dbMultibook.LocalContentBasePath = foldersInPathFiltered.First();
            }
        }

        public IEnumerable<string> FilterHiddenFilesAndFolders(IEnumerable<string> filesOrFolders)
        {
            // Lazy iterator: filtering happens as the caller enumerates, which the callers above
            // force with ToList.
            foreach (string fileOrFolder in filesOrFolders)
            {
                // The last non-empty segment is taken as the name, so a trailing separator is
                // tolerated: /data/978X/__MACOSX/ gives __MACOSX. Names starting with __macosx in
                // any case, or with a dot, are skipped. An entry made only of separators has no
                // segment, and Last throws InvalidOperationException.
                string fileOrFolderWithoutFullPath = fileOrFolder.Split(new[] {_settings.PathSeperator}, StringSplitOptions.RemoveEmptyEntries).Last();
                if(fileOrFolderWithoutFullPath.ToLower().StartsWith("__macosx", StringComparison.OrdinalIgnoreCase) ||
                     fileOrFolderWithoutFullPath.ToLower().StartsWith(".", StringComparison.OrdinalIgnoreCase))
                    continue;
                yield return fileOrFolder;
            }
            
        }

        public async Task DeleteContent(string isbn)
        {
            // Declining the confirmation returns with everything unchanged.
            var result = await _dialogService.ConfirmAsync(TextSource.GetText("DeleteProductDialog_Message"),
                TextSource.GetText("DeleteProductDialog_Title"),
                TextSource.GetText("Yes"), TextSource.GetText("No"));
            if(!result)
                return;

            // Only a running download of this same ISBN blocks deletion; a download of another
            // product does not.
            var currentProcess = _multibookUmaHandleService.GetCurrentDownloadProcess();
            if (currentProcess != null && currentProcess.Isbn == isbn)
            {
                await _dialogService.AlertAsync(
                    "Für dieses Produkt findet gerade ein Download statt, weshalb die Inhalte nicht gelöscht werden können.",
                    "",
                    "OK");
                return;
            }
            var book = await _bookRepository.GetByIsbn(isbn);
            // delete folder
            var multiBookFolder = await _settings.GetAppDataFolder(AppDataFolders.MultibookFolder);
            // Paths come from the multibook folder and the ISBN, not from LocalContentBasePath, so
            // a wrapper-folder adjustment does not change what gets deleted.
            var zipMultiBookAssetsFilename = _pathHelper.Combine(multiBookFolder, isbn + ".zip");
            var unzippedMultiBookAssetsPath = _pathHelper.Combine(multiBookFolder, isbn);
            var path = _pathHelper.Combine(unzippedMultiBookAssetsPath);
            if (_fileStore.FolderExists(path))
            {
                // The recursive delete removes the whole unzipped tree.
                _fileStore.DeleteFolder(path, recursive: true);
            }
            if (_fileStore.Exists(zipMultiBookAssetsFilename))
            {
                _fileStore.DeleteFile(zipMultiBookAssetsFilename);
            }

            // The book is marked not downloaded even when neither the folder nor the zip existed.
            book.IsDownloaded = false;
            await _bookRepository.Update(book);

            var multibook = await _multiBookRepository.GetFromDb(isbn);
            // The removal page view is logged only when a stored multibook row existed.
            if (multibook != null)
            {
                await _multiBookRepository.Delete(multibook);
                _beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Delete_Content(book));
            }

            // Chapter statuses are removed in every case, and the reload message is published last
            // so listeners see the updated data.
            await _multibookChapterStatusRepository.Delete(isbn);
            _messenger.Publish(new ProductsReloadMessage(this));
        }

        public async Task SetLastOpenedChapter(DbMultiBook multibook, string lastOpenedChapter)
        {
            multibook.LastOpenedChapter = lastOpenedChapter;
            // The whole row object is passed to Save, including any base path that GetMultiBook
            // rewrote on it.
            await _multiBookRepository.Save(multibook);
        }
    }

    public class MultibookAssetOpenService : MvxNavigatingObject, IMultibookAssetOpenService
    {
        private readonly IDialogService _dialogService;
        private readonly IMvxWebBrowserTask _browserTask;
        private readonly IAudioManager _audioManager;
        private readonly IPathHelper _pathHelper;
        private readonly IBeltavioService _beltavioService;
        private readonly IFileOpenService _fileOpenService;
        private readonly IMvxFileStore _fileStore;

        /// <summary>
        /// Created once in the constructor, unlike MultiBookService, which builds a new binder on
        /// every read.
        /// </summary>
        private IMvxLanguageBinder TextSource { get; }

        public MultibookAssetOpenService(
            IDialogService dialogService,
            IMvxWebBrowserTask browserTask,
            IAudioManager audioManager,
            IPathHelper pathHelper,
            IBeltavioService beltavioService,
            IFileOpenService fileOpenService, 
            IMvxFileStore fileStore)
        {
            _dialogService = dialogService;
            _browserTask = browserTask;
            _audioManager = audioManager;
            _pathHelper = pathHelper;
            _beltavioService = beltavioService;
            _fileOpenService = fileOpenService;
            _fileStore = fileStore;
            TextSource = new MvxLanguageBinder(null, null);
        }

        /// <summary>
        /// Returns an empty string rather than null when the multibook, its row, the base path, the
        /// item or its filename is missing.
        /// </summary>
        string TryGetFullFilePath(MultiBook multibook, MultiBookAssetIndexItem item)
        {
            if (string.IsNullOrWhiteSpace(multibook?.DbMultiBook?.LocalContentBasePath) ||
                string.IsNullOrWhiteSpace(item?.Filename))
            {
                return string.Empty;
            }
            return _pathHelper.Combine(multibook.DbMultiBook.LocalContentBasePath, item.Filename);
        }

        public void OpenAsset(MultiBook multibook, MultiBookAssetIndexItem item)
        {
            var filename = TryGetFullFilePath(multibook, item);

            // Unknown and External assets are handled before the file check because they need no
            // local file; item itself must not be null, because AssetType is read here.
            if (item.AssetType == MultiBookAssetType.Unknown)
            {
                OpenUnknown(item);
                return;
            }

            if (item.AssetType == MultiBookAssetType.External)
            {
                OpenExternal(item);
                return;
            }

            // Alerts are not awaited, so OpenAsset returns right after starting the dialog.
            if (!_fileStore.Exists(filename))
            {
                _dialogService.AlertAsync(
                    TextSource.GetText("Multibook_OpenAsset_Failed_Filename", item.Filename),
                    TextSource.GetText("Multibook_OpenAsset_Failed_Title"), "OK");
                return;
            }

            // Every asset type except audio stops current audio playback first.
            if(item.AssetType != MultiBookAssetType.Audio)
                _audioManager.Stop(true);
            // Asset types not listed in the switch do nothing here.
            switch (item.AssetType)
            {
                case MultiBookAssetType.Audio:
                    OpenAudio(multibook, item, filename);
                    break;
                case MultiBookAssetType.Pdf:
                    OpenPdf(multibook, item, filename);
                    break;
                case MultiBookAssetType.Video:
                    OpenVideo(filename);
                    break;
                case MultiBookAssetType.Image:
                    OpenImage(filename);
                    break;
                case MultiBookAssetType.WordDocument:
                    OpenWordDocument(filename);
                    break;
            }
        }

        private void OpenUnknown(MultiBookAssetIndexItem item)
        {
            _dialogService.AlertAsync(
                TextSource.GetText("Multibook_OpenAsset_Failed_Filename", item.Filename),
                TextSource.GetText("Multibook_OpenAsset_Failed_Title"),
                "OK");
        }

        private void OpenExternal(MultiBookAssetIndexItem item)
        {
            // An invalid URL is shown in the alert and the browser is not opened.
            if (!item.ExternalUrl.IsValidUriString())
            {
                _dialogService.AlertAsync(
                    TextSource.GetText("Multibook_OpenAsset_Failed_ExternalUrl", item.ExternalUrl),
                    TextSource.GetText("Multibook_OpenAsset_Failed_Title"),
                    "OK");
                return;
            }
            _browserTask.ShowWebPage(item.ExternalUrl);
        }

        private void OpenAudio(MultiBook multiBook, MultiBookAssetIndexItem item, string filename)
        {
            try
            {
                // The page view is logged only if Play returns without throwing; a failure shows
                // the exception message in an alert.
                _audioManager.Play(filename);
                _beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Asset_Opened(multiBook, item.Filename));
            }
            catch (Exception e)
            {
                _dialogService.AlertAsync($"Beim Abspielen der Audiodatei ist ein Fehler aufgetreten: ({e.Message})",
                    "Fehler beim Abspielen", "OK");
            }
        }

        private void OpenPdf(MultiBook multiBook, MultiBookAssetIndexItem item, string filename)
        {
            // The viewer receives the title, the ISBN under the key MultiBookId, and the full file
            // path.
            var parameters = new Dictionary<string, string>
            {
                {"Title", item.Title},
                {"MultiBookId", multiBook.DbMultiBook.Isbn},
                {"FilePath", filename}
            };

            ShowViewModel<MultiBookPdfViewerViewModel>(new MvxBundle(parameters));
            // Only PDF and audio opens are logged as page views; video, image and Word document
            // opens are not.
            _beltavioService.Session.AddPageView(BeltavioMultibooksContent.Multibook_Asset_Opened(multiBook, item.Filename));
        }

        private void OpenVideo(string filename)
        {
            _fileOpenService.OpenVideo(filename);
        }

        private void OpenImage(string filename)
        {
            // benutze den neuen ImageViewer
            var bundle = new MvxBundle();
            // The path is passed under the bundle key _imageFilePathKey.
            bundle.Data.Add("_imageFilePathKey", filename);
            ShowViewModel<ImageViewerViewModel>(bundle);
        }

        private void OpenWordDocument(string filename)
        {
            _fileOpenService.OpenDocument(filename);
        }
    }
}
