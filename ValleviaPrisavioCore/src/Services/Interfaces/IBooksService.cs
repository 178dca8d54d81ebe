/*
 * Central book queries and actions: book lists from several sources, local PDF paths, syncing,
 * license-code lookup and per-book flags.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IBooksService
    {
        Task<IList<Book>> GetMyBooksFromDatabaseByUsageCount(bool respectExclusion = true);

        Task<string> GetUnlockedBooksInfo();

        Task<IList<Book>> GetPopularBooks();
        Task<IList<Book>> GetMyBooks();
        Task<IList<Book>> GetWorkbooks();

        Task<IList<Book>> GetExcludedBooks();

        Task<IList<BookItem>> GetLatestUsedProducts();

        Task<string> GetLocalPathForPdf(string isbn);

        Task ShowLicenseExpiredDialog(Book book);

        Task SyncIfEmpty();

        Task ForceSync();

        Task TryPreemptiveBookSync();

        Task<Book> GetBookByLicenseCode(string licenceCode);

        /// <summary>
        /// Takes the Book.BookType alongside the ISBN, as SetIsMine does, and returns a BookApi.
        /// </summary>
        Task<BookApi> RefreshBookInfo(Book.BookType bookType, string isbn);

        Task SetIsMine(BookApi book, Book.BookType bookType);

        /// <summary>
        /// Addresses the book by int id, whereas RefreshBookInfo uses an ISBN string.
        /// </summary>
        Task SetIsExcludedStatus(int id, bool isExcluded);
    }
}
