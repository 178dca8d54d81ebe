/*
 * Keeps one download-status row for each pair of Isbn and ChapterId in a multi-book. Get never
 * returns null: when no row matches, it returns a fresh, unsaved object that carries the requested
 * keys, which a caller can change and pass to Set. Set updates the row with the same key pair, or
 * inserts one if none exists. Delete clears every status row for one Isbn.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
    public class MultibookChapterStatusRepository : Repository<DbMultibookChapterDownloadStatus>, IMultibookChapterStatusRepository
    {
        public MultibookChapterStatusRepository(ISettings settings, IDataManager dataManager) : base(settings, dataManager)
        {
        }

        public async Task<List<DbMultibookChapterDownloadStatus>> GetAll(string isbn)
        {
            return await DataManager.DatabaseAction(async conn => await conn.Table<DbMultibookChapterDownloadStatus>().Where(x => x.Isbn == isbn).ToListAsync());
        }

        public async Task<DbMultibookChapterDownloadStatus> Get(string isbn, string chapterId)
        {
            var result = await DataManager.DatabaseAction(async conn => await conn.Table<DbMultibookChapterDownloadStatus>().Where(x => x.Isbn == isbn && x.ChapterId == chapterId).FirstOrDefaultAsync());
            // The new object is not written here; it reaches the database only when it is passed
            // to Set.
            if (result == null)
            {
                result = new DbMultibookChapterDownloadStatus();
                result.Isbn = isbn;
                result.ChapterId = chapterId;
            }
            return result;
        }

        public async Task Set(DbMultibookChapterDownloadStatus status)
        {
           await DataManager.DatabaseAction(async conn =>
           {
                var savedStatus = await conn.Table<DbMultibookChapterDownloadStatus>().Where(x => x.Isbn == status.Isbn && x.ChapterId == status.ChapterId).FirstOrDefaultAsync();
                if (savedStatus == null) //new entry
                {
                    await conn.InsertAsync(status);
                }
                else
                {
                    // Reusing the stored Id makes UpdateAsync replace the matched row instead of
                    // adding a second row for the same chapter.
                    status.Id = savedStatus.Id;
                    await conn.UpdateAsync(status);
                }
                return true;
           });
        }

        public async Task Delete(string isbn)
        {
            await DataManager.DatabaseAction(async conn =>
            {
                // All rows for the Isbn are loaded first and then deleted one by one inside the
                // same DatabaseAction; an Isbn with no rows deletes nothing.
                var result = await conn.Table<DbMultibookChapterDownloadStatus>().Where(x => x.Isbn == isbn).ToListAsync();
                foreach (var chapterStatus in result)
                {
                    await conn.DeleteAsync(chapterStatus);
                }
                return true;
            });
        }
    }
}
