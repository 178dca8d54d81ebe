/*
 * Records which books were opened and remembers the last page opened per book, with a call that
 * clears all usage.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IBookUsageRepository
    {
        Task<IList<BookUsage>> AllBookUsages();
        Task AddBookUsage(int bookId);
        Task DeleteAllUsages();
        Task<int> GetLastOpenedPageNumber(int bookId);
        Task SetLastOpenedPageNumber(int bookId, int pageNumber);
    }
}
