/*
 * Persists DbWorkBook records by int id and the WorkBookNote entries attached to a workbook.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.Workbook;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IWorkBookRepository 
    {
        Task<DbWorkBook> GetWorkBookFromDb(int id);
        Task SaveWorkBookDb(DbWorkBook workbook);
        /// <summary>
        /// A note is placed by three indices (topic, text, exercise) within the workbook, and the
        /// created WorkBookNote is returned.
        /// </summary>
        Task<WorkBookNote> AddNote(int workBookId, int topicIndex, int textIndex, int exerciseIndex, string text);
        Task<IList<WorkBookNote>> GetNotes(int workBookId);
        Task RemoveNotes(int[] noteIds);
        /// <summary>
        /// Takes no id, unlike the other workbook calls.
        /// </summary>
        Task RemoveWorkbooks();
        Task UpdateNote(WorkBookNote note);
    }
}
