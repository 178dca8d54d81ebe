using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IBookRepository
    {
        /// <summary>
        /// Callers in this file use the result without a null check, so the book must exist.
        /// </summary>
        Task<Book> Get(int id);

        /// <summary>
        /// Loads the books from the API or the cache.
        /// </summary>
        Task<IList<Book>> GetAllBooksUnfiltered();

        /// <summary>
        /// Loads the books from the database.
        /// </summary>
        Task<IList<Book>> GetAllBooksFromDatabase(int page, int limit);

        /// <summary>
        /// Loads the books from the database.
        /// </summary>
        Task<IList<Book>> GetAllBooksFromDatabase();

        /// <summary>
        /// Loads the books from the database.
        /// </summary>
        Task<IList<Book>> GetAllMarkedAsPdf();

        Task Update(Book book);

        Task UpdateAll(IList<Book> books);

        /// <summary>
        /// Deletes a book from the database and additionally
        /// all pages of that book.
        /// </summary>
        Task Delete(Book model);

        Task Delete(List<Book> models);

        /// <summary>
        /// Deletes all user-specific books.
        /// </summary>
        Task DeleteUserBooks();

        /// <summary>
        /// Deletes all UMA-books
        /// </summary>
        Task DeleteUmaBooks();

        Task<Book> GetByIsbn(string isbn);

        Task<IList<Book>> SearchBooksInDatabase(string searchTerm, bool useTitleSearch);

        Task<IList<Book>> GetPopularBooksFromDatabase();

        Task<IList<string>> GetSearchRecommendations(string str);

        Task<int> GetMyBookCount();

        Task<bool> HasAnyBooks();

        /// <param name="respectExclusion">if true respects the exclusion setting of individual books. will be ignored if user has no individual exclusions</param>
        Task<IList<Book>> GetMyBooksFromDatabaseUnsorted(bool respectExclusion = false);
        
        /// <summary>
        /// Returns an id not yet used by any stored book.
        /// </summary>
        Task<int> GetNextAvailableBookId();

        Task DeleteDemoBooks();
    }
}
