/*
 * Declares storage of DbMultiBook records keyed by an ISBN string: read all, read one, save and
 * delete, each asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IMultiBookRepository
    {
        Task<IList<DbMultiBook>> GetAllFromDb();

        Task<DbMultiBook> GetFromDb(string isbn);

        Task Save(DbMultiBook book);

        Task Delete(DbMultiBook dbMultiBook);
    }
}
