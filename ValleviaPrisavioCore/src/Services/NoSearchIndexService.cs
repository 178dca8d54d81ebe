/*
 * Satisfies the search index interface with no-ops: each method ignores its arguments and returns
 * an already completed task from Task.Delay(0), so awaiting callers continue at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public class NoSearchIndexService : ISearchIndexService
    {
        public Task AddOrUpdateIndex(IEnumerable<Book> books)
        {
            return Task.Delay(0);
        }

        public Task RemoveIndex(IEnumerable<string> indexIds)
        {
            return Task.Delay(0);
        }

        public Task ClearCachedIndicies()
        {
            return Task.Delay(0);
        }

        public Task ShowBookById(int bookId)
        {
            return Task.Delay(0);
        }
    }
}
