/*
 * Extracts zip archives for the shared compression base class, running ZipFile.ExtractToDirectory
 * on a worker thread with both paths turned into native file-store paths and existing files
 * overwritten.
 */
using System.IO.Compression;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidCompressionService : BaseCompressionService, ICompressionService
    {
        public DroidCompressionService(ISettings settings, IMvxFileStore fileStore)
            : base(settings, fileStore)
        {
        }

        /// <summary>
        /// Any exception from the extraction faults the returned task, so callers only see it when
        /// they await.
        /// </summary>
        public override Task UnzipIntoFolder(string zipFile, string targetPath)
        {
            // Entries that would land outside the target folder make the extraction throw.
            return Task.Run(() => ZipFile.ExtractToDirectory(FileStore.NativePath(zipFile), FileStore.NativePath(targetPath), true));
        }
    }
}
