/*
 * Reads the signed-in user's notebooks in display order and passes saves on to the base
 * repository's Post. GetAllNoteBooks returns an empty list without touching the database when
 * there is no current user or the session cookie is blank. GetNoteBookCount counts every stored
 * notebook, whatever its author.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
    public class NoteBookRepository : Repository<NoteBook>, INoteBookRepository
    {
        public NoteBookRepository(ISettings settings, IDataManager dataManager) : base(settings, dataManager)
        {
        }

        public async Task<IList<NoteBook>> GetAllNoteBooks()
        {
            if (Settings.CurrentUser == null || string.IsNullOrWhiteSpace(Settings.SessionCookie))
            {
                return new List<NoteBook>();
            }

            return await DataManager.DatabaseAction(async conn =>
            {
                var notebooks = await conn.Table<NoteBook>().Where(x => x.Author == Settings.CurrentUser.Email).ToListAsync();
                var notebooksWithUsage = notebooks.Where(x => x.LastUsage != null).OrderByDescending(x => x.LastUsage).ToList();
                var notebooksWithoutUsage = notebooks.Where(x => x.LastUsage == null).OrderByDescending(x => x.CreatedAt).ToList();
                // Used notebooks come first, newest LastUsage first, followed by the never-used
                // ones, newest CreatedAt first; for example, used at 10:00 and 09:00, plus unused
                // ones created yesterday and today, gives 10:00, 09:00, today, yesterday.
                var result = notebooksWithUsage.Concat(notebooksWithoutUsage).ToList();

                return result;
            });
        }

        public async Task<NoteBook> AddOrUpdate(NoteBook book)
        {
            return await Post(book);
        }

        public async Task<int> GetNoteBookCount()
        {
            var result = await DataManager.DatabaseAction(async conn =>
            {
                return await conn.Table<NoteBook>().CountAsync();
            });

            return result;
        }
    }
}
