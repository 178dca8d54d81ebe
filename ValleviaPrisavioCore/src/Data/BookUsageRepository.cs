using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
	public class BookUsageRepository : Repository<BookUsage>, IBookUsageRepository
	{
        private readonly IVolatileSettingsService _volatileSettings;

		public BookUsageRepository(ISettings settings, IDataManager dataManager, IVolatileSettingsService volatileSettings) : base(settings, dataManager)
		{
		    _volatileSettings = volatileSettings;
		}

        public async Task<IList<BookUsage>> AllBookUsages()
        {
            return await DataManager.DatabaseAction(async conn => await conn.Table<BookUsage>().ToListAsync());
        }

        /// <summary>
        /// Returns the stored row for the book, or inserts a new one with OpenCount 0 and
        /// LastOpenedPage 0, so callers always get a row with a non-zero Id and Post updates it.
        /// </summary>
        private async Task<BookUsage> BookUsageForBook(int bookId)
	    {
            return await DataManager.DatabaseAction(async conn =>
            {
                var usage = await conn.Table<BookUsage>().Where(x => x.BookId == bookId).FirstOrDefaultAsync();
                if (usage == null)
                {
                    usage = new BookUsage { BookId = bookId, OpenCount = 0, LastOpenedPage = 0};
                    await conn.InsertAsync(usage);
                }

                return usage;
            });
        }

		public async Task AddBookUsage(int bookId)
		{
		    var usage = await BookUsageForBook(bookId);

            // Local time, not UTC, is stored as the last usage.
            usage.LastUsage = DateTime.Now;
		    usage.OpenCount++;

            await Post(usage);

		    // Set only after the save completes; changing the page number alone does not flag a
		    // sync.
		    _volatileSettings.DatabaseSyncRequired = true;
		}

        /// <summary>
        /// A book never opened reads as page 0, the first entry of the reader's 0-based page list,
        /// and a row is created for it as a side effect.
        /// </summary>
        public async Task<int> GetLastOpenedPageNumber(int bookId)
        {
            var usage = await BookUsageForBook(bookId);

            return usage.LastOpenedPage;
        }

        public async Task SetLastOpenedPageNumber(int bookId, int pageNumber)
        {
            var usage = await BookUsageForBook(bookId);

            usage.LastOpenedPage = pageNumber;

            await Post(usage);
        }

	    public async Task DeleteAllUsages()
	    {
	        // Loads every row first because Delete removes them one at a time by model.
	        var usages = await DataManager.DatabaseAction(async conn => await conn.Table<BookUsage>().ToListAsync());
            await Delete(usages);
	    }
	}
}
