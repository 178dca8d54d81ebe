/*
 * Maps remote URIs onto local file paths under app-data folders, joining segments with the
 * separator from settings. When nested folders are allowed, the URI's directory segments become
 * real folders, created as needed; otherwise the whole path is flattened into one
 * underscore-joined file name. The pages folder is looked up once and cached in a static field
 * shared by every instance, filled either by the constructor's background lookup or on demand.
 */
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services
{
    public class PathHelper : IPathHelper
    {
        private readonly IMvxFileStore _fileStore;
        private readonly ISettings _settings;

        protected static string PagesAppDataFolder;

        public PathHelper(IMvxFileStore fileStore, ISettings settings)
        {
            _fileStore = fileStore;
            _settings = settings;
            Init();
        }

        /// <summary>
        /// This runs fire-and-forget from the constructor. PagesAppDataFolder stays null until the
        /// awaited lookup completes or MapToPagesFolder looks it up, and it is shared by all instances.
        /// </summary>
        private async void Init()
        {
            if (PagesAppDataFolder == null)
                PagesAppDataFolder = await _settings.GetAppDataFolder(AppDataFolders.PagesFolder);
        }

        public string MapToPagesFolder(Uri uri)
        {
            // If the background lookup has not finished, the folder is fetched synchronously by
            // blocking on a thread-pool task.
            if (PagesAppDataFolder == null)
                PagesAppDataFolder = Task.Run(() => _settings.GetAppDataFolder(AppDataFolders.PagesFolder)).Result;
            return MapPathOnDiskRelative(uri, PagesAppDataFolder);
        }

        public async Task<string> MapUrlToLocalFile(string url, string folder)
        {
            var appDataFolder = await _settings.GetAppDataFolder(folder);
            return MapPathOnDiskRelative(new Uri(url), appDataFolder);
        }

        public string MapPathOnDiskRelative(Uri uri, string folder)
        {
            // Example with separator /, folder /data and path /ab/c/file.pdf: the segments ab, c
            // and file.pdf give /data/ab/c/file.pdf, or /data/ab_c_file.pdf when nesting is off.
            // Spaces are removed first; a path with no segments makes Last() throw.
            var fullUrlSplit = uri.LocalPath.Replace(" ", string.Empty).Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            var partialUri = string.Join(_settings.PathSeperator, fullUrlSplit.Take(fullUrlSplit.Length - 1));
            var targetFolder = Combine(folder, partialUri);

            var targetFile = Combine(targetFolder, fullUrlSplit.Last());

            if (!_settings.NestedFoldersAllowed)
            {
                targetFile = Combine(folder, string.Join("_", fullUrlSplit));
            }
            else if (!_fileStore.FolderExists(targetFolder))
            {
                _fileStore.EnsureFolderExists(folder);

                // Creates each prefix in turn below folder, first ab and then ab/c.
                for (var i = 0; i < fullUrlSplit.Length - 1; i++)
                {
                    var previousPathStep = Combine(fullUrlSplit.Take(i + 1).ToArray());
                    var folderPath = Combine(folder, previousPathStep);
                    _fileStore.EnsureFolderExists(folderPath);
                }
            }

            return targetFile;
        }

        public string Combine(params string[] paths)
        {
	        // Keeps a leading separator on the first part unless that part is the separator alone,
	        // then trims separator characters from both ends of every part before joining; an
	        // empty first part throws on the index.
	        var leadingSeperator = paths[0][0] == _settings.PathSeperator[0] && paths[0] != _settings.PathSeperator;
			return (leadingSeperator ? _settings.PathSeperator : string.Empty) + string.Join(_settings.PathSeperator, paths.Select(x => x.Trim(_settings.PathSeperator[0])));
        }

        public string FilenameFromFullPath(string path)
        {
            return path.Split(new[] { _settings.PathSeperator }, StringSplitOptions.RemoveEmptyEntries).Last();
        }
    }
}
