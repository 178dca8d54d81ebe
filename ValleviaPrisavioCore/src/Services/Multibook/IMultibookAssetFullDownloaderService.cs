/*
 * Downloads and unzips assets for an ISBN and reports whether a download is running.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
    public interface IMultibookAssetFullDownloaderService
    {
        bool RunningDownloadExists ();

        Task DownloadAndUnzip (string isbn);
    }
}
