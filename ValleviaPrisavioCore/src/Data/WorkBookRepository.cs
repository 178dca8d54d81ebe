/*
 * Persists workbooks and the notes attached to them, where a note is placed by workbook Id plus
 * topic, text and exercise indexes. Workbooks are saved with InsertOrReplaceAsync. Notes are
 * inserted, listed per workbook, removed by Id, and updated only when their trimmed text has
 * changed. RemoveWorkbooks wipes all notes together with all workbooks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
    public class WorkBookRepository : Repository<DbWorkBook>, IWorkBookRepository
    {
        public WorkBookRepository(ISettings settings, IDataManager dataManager) : base(settings, dataManager)
        {
        }

        public async Task<DbWorkBook> GetWorkBookFromDb(int id)
        {
            return await DataManager.DatabaseAction(async conn => await conn.Table<DbWorkBook>().Where(x => x.Id == id).FirstOrDefaultAsync());
        }

        public async Task SaveWorkBookDb(DbWorkBook workbook)
        {
            await DataManager.DatabaseAction(async conn => await conn.InsertOrReplaceAsync(workbook));
        }

        public async Task<WorkBookNote> AddNote(int workBookId, int topicIndex, int textIndex, int exerciseIndex, string text)
        {
            // The note is built here and stamped with local time, and the same instance that was
            // inserted is returned to the caller.
            var newWorkbookNote = new WorkBookNote { WorkBookId = workBookId, TopicIndex = topicIndex, TextIndex = textIndex, ExerciseIndex = exerciseIndex, Text = text, ModificationDate = System.DateTime.Now };
            await DataManager.DatabaseAction(async conn =>  await conn.InsertAsync(newWorkbookNote));
            return newWorkbookNote;
        }    

        public async Task<IList<WorkBookNote>> GetNotes(int workBookId)
        {
            return await DataManager.DatabaseAction(async conn => await conn.Table<WorkBookNote>().Where(x => x.WorkBookId == workBookId).ToListAsync());
        }

        public async Task RemoveNotes(int[] noteIds)
        {
            await DataManager.DatabaseAction(async conn => 
            {
                // Each Id gets its own lookup and delete, all within one DatabaseAction.
                foreach (var id in noteIds)
                {
                    var note = await conn.Table<WorkBookNote>().Where(x => x.Id == id).FirstOrDefaultAsync();
                    await conn.DeleteAsync(note);
                }
                return true;
            });
        }

        public async Task RemoveWorkbooks()
        {
            // Both tables are loaded before any delete starts; notes are then removed ahead of
            // workbooks within a single action.
            var dbWorkbooks = await DataManager.DatabaseAction(async conn => await conn.Table<DbWorkBook>().ToListAsync());
            var notes = await DataManager.DatabaseAction(async conn => await conn.Table<WorkBookNote>().ToListAsync());

            await DataManager.DatabaseAction(async conn =>
            {
                foreach (var note in notes)
                {
                    await conn.DeleteAsync(note);
                }

                foreach (var workbook in dbWorkbooks)
                {
                    await conn.DeleteAsync(workbook);
                }

                return true; 
            });
        }

        public async Task UpdateNote(WorkBookNote note)
        {
            await DataManager.DatabaseAction(async conn =>
            {
                var existingNote = await conn.Table<WorkBookNote>().Where(x => x.Id == note.Id).FirstOrDefaultAsync();
                // The comparison ignores leading and trailing whitespace, so changing only the
                // spacing, e.g. 'abc' to ' abc ', returns false without saving or touching
                // ModificationDate.
                if (existingNote.Text.Trim() == note.Text.Trim())
                {
                    return false;
                }
                // The timestamp is refreshed only on a real text change, just before the update
                // writes the whole note.
                note.ModificationDate = System.DateTime.Now;
                await conn.UpdateAsync(note);
                return true;
            });
        }
    }
}
