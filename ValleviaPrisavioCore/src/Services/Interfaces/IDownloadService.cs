/*
 * Downloads book covers, pages, and multibook and workbook content by url, each download
 * optionally cancellable, and deletes local files or content.
 */
using System.Threading;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IDownloadService
    {
        Task DeleteBookPage(BookPage page);
        /// <summary>
        /// The token is a nullable CancellationToken that defaults to null, so callers may omit it;
        /// each of the four downloads returns a string.
        /// </summary>
        Task<string> DownloadBookCover(string url, CancellationToken? token = null);
        Task<string> DownloadBookPage(string url, CancellationToken? token = null);
        Task<string> DownloadMultibookContent(string url, CancellationToken? token = null);
        Task<string> DownloadWorkbookContent(string url, CancellationToken? token = null);
        bool FileExists(string path);
        void DeleteLocalFileFromUrl(string url, string folder);
        Task ClearWorkbookCache();
        void DeleteWorkBookContent(string url);
        void DeleteLocalFile(string localFilePath);
    }
}
