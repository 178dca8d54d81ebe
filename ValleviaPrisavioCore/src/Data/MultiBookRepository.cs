/*
 * Stores multi-book records and finds them by Isbn, with all access going through
 * DataManager.DatabaseAction. Save first looks for a stored row with the same Isbn, then either
 * inserts the book or updates that row, so callers never have to supply the row Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
    public class MultiBookRepository : Repository<DbMultiBook>, IMultiBookRepository
    {
        public MultiBookRepository(ISettings settings, IDataManager dataManager) : base(settings, dataManager)
        {
        }

        public async Task<IList<DbMultiBook>> GetAllFromDb()
        {
            return await DataManager.DatabaseAction(async connection => await connection.Table<DbMultiBook>().ToListAsync());
        }

        public async Task<DbMultiBook> GetFromDb(string isbn)
        {
            // FirstOrDefaultAsync makes this return null, not throw, when no row has the given
            // Isbn.
            return await DataManager.DatabaseAction(async conn => await conn.Table<DbMultiBook>().Where(x => x.Isbn == isbn).FirstOrDefaultAsync());
        }

        public async Task Save(DbMultiBook book)
        {
           await DataManager.DatabaseAction(async conn =>
           {
                var savedMultiBook = await conn.Table<DbMultiBook>().Where(x => x.Isbn == book.Isbn).FirstOrDefaultAsync();
                if (savedMultiBook == null) //new entry
                {
                    await conn.InsertAsync(book);
                }
                else
                {
                    // Copying the stored Id onto the incoming object makes UpdateAsync overwrite
                    // the matched row rather than whatever Id the caller left on book.
                    book.Id = savedMultiBook.Id;
                    await conn.UpdateAsync(book);
                }
                return true;
           });
        }
    }
}
