using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IBookPageRepository
    {
        /// <summary>
        /// Returns null when no download is running for the book.
        /// </summary>
        BookPageDownloadTokenHolder GetTokenForBook(int bookId);

        /// <summary>
        /// Load all pages of a book
        /// </summary>
        Task<IList<BookPage>> GetByBookIdNew(int bookId, bool preferDatabase, CancellationToken cancellationToken);        

        /// <summary>
        /// Download all pages of a book
        /// and saves the page images on the device.
        /// </summary>
        Task DownloadByBookId(int bookId);

        /// <summary>
        /// Delete all pages of a book
        /// and deletes the page images from the device.
        /// </summary>
        Task DeleteByBookId(int bookId);     
        Task UpdateAll(IList<BookPage> pages);
        /// <summary>
        /// True while any download is registered, whichever book it belongs to.
        /// </summary>
        bool DownloadRunning();
        void AbortAllDownloads();
    }
}
