/*
 * Downloads remote files into per-kind app data folders through IHttpService and removes local
 * copies. Each public download method resolves its folder from settings and calls DownloadRepeat.
 * DownloadRepeat makes one more attempt after any exception and returns an empty string if that
 * attempt also fails. Deletion helpers map a URL to its local path with IPathHelper before
 * removing files or folders.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public class DownloadService : IDownloadService
    {
        private readonly ISettings _settings;
        private readonly IMvxFileStore _fileStore;
        private readonly IHttpService _httpService;
        private readonly IPathHelper _pathHelper;

        public DownloadService(ISettings settings, IMvxFileStore fileStore, IHttpService httpService,
            IPathHelper pathHelper)
        {
            _settings = settings;
            _fileStore = fileStore;
            _httpService = httpService;
            _pathHelper = pathHelper;
        }

        public async Task<string> DownloadBookCover(string url, CancellationToken? token = null)
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.CoversFolder);

            return await DownloadRepeat(url, folder, token);
        }

        public async Task<string> DownloadWorkbookContent(string url, CancellationToken? token = null)
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.WorkBooksFolder);

            return await DownloadRepeat(url, folder, token);
        }

        public async Task<string> DownloadBookPage(string url, CancellationToken? token = null)
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.PagesFolder);

            return await DownloadRepeat(url, folder);
        }

        public async Task<string> DownloadMultibookContent(string url, CancellationToken? token = null)
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.MultibookFolder);
            return await DownloadRepeat(url, folder, token);
        }

        public async Task DeleteBookPage(BookPage page)
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.PagesFolder);

            // Both the original and the Z50 image of a page are mapped into the pages folder and
            // removed; DeleteLocalFile skips paths that are not on disk.
            var originalImagePath = _pathHelper.MapPathOnDiskRelative(new Uri(page.OriginalImage), folder);
            var smallImagePath = _pathHelper.MapPathOnDiskRelative(new Uri(page.Z50Image), folder);

            DeleteLocalFile(originalImagePath);
            DeleteLocalFile(smallImagePath);
        }

        private async Task<string> DownloadRepeat(string url, string folder, CancellationToken? token = null,
            bool retry = false)
        {
            string localFilePath;
            var u = new Uri(url);
            // A missing token is replaced by one that is never cancelled, so the HTTP call always
            // receives a value.
            if (token == null)
            {
                token = new CancellationToken(false);
            }
            try
            {
                localFilePath = await _httpService.Download(u, folder, token.Value);
            }
            catch
            {
                // The retry flag limits recursion to one extra attempt. The first failure recurses
                // with retry true, and a failure there returns string.Empty instead of throwing,
                // so callers must check for an empty path. Every exception is caught here,
                // cancellation included.
                if (!retry)
                    localFilePath = await DownloadRepeat(url, folder, token, true);
                else
                    return string.Empty;
            }
            return localFilePath;
        }

        public bool FileExists(string path)
        {
            return _fileStore.Exists(path);
        }

        public async Task ClearWorkbookCache()
        {
            var path = await _settings.GetAppDataFolder(AppDataFolders.WorkBooksFolder);
            // The recursive delete removes every cached workbook file and subfolder.
            _fileStore.DeleteFolder(path, recursive: true);
        }

        public void DeleteWorkBookContent(string url)
        {
            var downloadFolder = _pathHelper.MapPathOnDiskRelative(new Uri(url), AppDataFolders.WorkBooksFolder);
            // The extracted pages folder is taken to be the archive path minus its last four
            // characters, matching BaseCompressionService.GetTargetPathFolder. For example,
            // .../book.zip gives .../book.
            var pagesFolder = downloadFolder.Substring(0, downloadFolder.Length - 4);

            // Each removal is guarded by an existence check, so a missing archive or folder is
            // skipped.
            if (_fileStore.Exists(downloadFolder))
                _fileStore.DeleteFile(downloadFolder);

            if (_fileStore.FolderExists(pagesFolder))
                _fileStore.DeleteFolder(pagesFolder, true);
        }

        public void DeleteLocalFileFromUrl(string url, string folder)
        {
            var macinsPath = _pathHelper.MapPathOnDiskRelative(new Uri(url), folder);
            // Unlike DeleteLocalFile, this deletes without first checking that the file exists.
            _fileStore.DeleteFile(macinsPath);
        }

        public void DeleteLocalFile(string localFilePath)
        {
            // Null or empty paths, such as the empty string from a failed download, and files
            // absent from disk are ignored.
            if (!string.IsNullOrEmpty(localFilePath) && _fileStore.Exists(localFilePath)) _fileStore.DeleteFile(localFilePath);
        }
    }
}
