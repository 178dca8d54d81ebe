/*
 * Asynchronous NoteBook storage addressed by integer id, with a combined insert-or-update call
 * that returns a NoteBook, and a count query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface INoteBookRepository
    {
        Task<IList<NoteBook>> GetAllNoteBooks();

        Task<NoteBook> Get(int id);

        Task<NoteBook> AddOrUpdate(NoteBook book);

        Task Delete(NoteBook noteBook);
        Task<int> GetNoteBookCount();
    }
}
