/*
 * Base for archive extraction, where subclasses supply UnzipIntoFolder and the shared Unzip wraps
 * it with checks and cleanup. Unzip first checks that the archive exists, then creates the target
 * folder, then delegates to the subclass. If extraction throws, it deletes both the archive and
 * the target folder and returns false, so a failure leaves neither behind.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public abstract class BaseCompressionService
    {
        protected ISettings Settings;
        protected IMvxFileStore FileStore;
        
        public abstract Task UnzipIntoFolder(string zipFile, string targetPath);

        protected BaseCompressionService(ISettings settings, IMvxFileStore fileStore)
        {
            Settings = settings;
            FileStore = fileStore;
        }

        public async Task<bool> Unzip(string zipFile, string targetFolder)
        {
            if (!FileStore.Exists(zipFile))
            {
                Mvx.Error($"BaseCompressionService Error: File {zipFile} does not exist");
                return false;
            }

            await EnsureFolderExists(targetFolder);

            try
            {
                await UnzipIntoFolder(zipFile, targetFolder);
                return true;
            }
            catch (Exception ex)
            {
                Mvx.Error($"BaseCompressionService Error: Unzip failed {ex.Message}");
                // The target folder is deleted recursively, removing anything extracted before the
                // exception.
                FileStore.DeleteFile(zipFile);
                FileStore.DeleteFolder(targetFolder, true);
            }

            return false;
        }

        public virtual string GetTargetPathFolder(string zipFile)
        {
            // Example with separator /: /data/books/abc.zip splits into data, books and abc.zip
            // and is rebuilt as /data/books/abc, with the last four characters of the file name
            // dropped. The result always starts with a separator, and a last segment shorter than
            // four characters makes Substring throw.
            var source = zipFile.Split(new[] { Settings.PathSeperator }, StringSplitOptions.RemoveEmptyEntries);

            return Settings.PathSeperator + string.Join(Settings.PathSeperator,
                       source.Take(source.Length - 1)) + Settings.PathSeperator +
                   source.Last().Substring(0, source.Last().Length - 4);
        }

        protected virtual async Task EnsureFolderExists(string targetFolder)
        {
            FileStore.EnsureFolderExists(targetFolder);
        }
    }
}
