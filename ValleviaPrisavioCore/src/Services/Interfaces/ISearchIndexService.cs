/*
 * Adds or updates a search index from Books, clears cached indices, and shows a book by int id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ISearchIndexService
    {
        Task AddOrUpdateIndex(IEnumerable<Book> books);

        Task ClearCachedIndicies();

        Task ShowBookById(int bookId);
    }
}
