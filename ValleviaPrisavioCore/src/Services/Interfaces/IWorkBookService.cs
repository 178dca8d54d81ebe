/*
 * Workbook operations by int id: loading, search history, progress, homework exercises, notes at
 * topic, text or exercise level, content downloads, and email text for results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.Workbook;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IWorkBookService
    {
        Task<WorkBook> GetWorkBook(int id);

        Task AddSearchHistory(int id, string searchTerm);

        Task<IList<string>> GetSearchHistory(int id);

        Task ClearSearchHistory(int id);

        Task SaveProgress(int id, int index);

        Task<IList<int>> GetHomework(int workbookId);

        /// <summary>
        /// Takes an array of exercise ids, whereas AddHomework and IsHomework take a single int.
        /// </summary>
        Task RemoveHomework(int workbookId, int[] exerciseId);

        Task AddHomework(int workbookId, int exerciseIndices);
        Task<bool> IsHomework(int workbookId, int exerciseId);
        /// <summary>
        /// Combines add and remove in one call and returns a bool.
        /// </summary>
        Task<bool> AddHomeworkOrRemoveIfAlreadyAdded(int workbookId, int index);

        Task<IList<WorkBookNote>> GetNotesForWorkbook(int workbookId);
        Task<IList<WorkBookNote>> GetNotesForTopic(int workbookId, int topicIndex);
        Task<IList<WorkBookNote>> GetNotesForText(int workbookId, int textIndex);
        Task<IList<WorkBookNote>> GetNotesForExercise(int workbookId, int exerciseIndex);
        Task RemoveNotes(int[] noteIds);
        /// <summary>
        /// Notes are placed by the same three indices as IWorkBookRepository.AddNote.
        /// </summary>
        Task<WorkBookNote> AddNote(int workbookId, int topicIndex, int textIndex, int exerciseIndex, string text);
        /// <summary>
        /// Synchronous, returning the path as a string array, the same shape as
        /// IIndexableViewModel.Path.
        /// </summary>
        string[] GetPathForExercise(WorkBook workbook, Exercise exercise);

        Task RemoveWorkbooks();

        Task<WorkBookNote> UpdateNote(WorkBookNote note);

        Task DownloadWorkbook(int workbookId);
        void DeleteWorkBookContent(string url);

        Task<string> DownloadWorkbookContent(string url);

        Task SetDownloadDialogDismissed(int workbookId);

        /// <summary>
        /// Builds a string from an ExerciseResult and the workbook, topic, text and exercise it
        /// belongs to.
        /// </summary>
        string GetEmailBody(ExerciseResult result, WorkBook workbook, Topic topic, Text text, Exercise exercise);

        Task<string> SafeDownloadAndUnzip(string remoteUrl);
        Task<string> DownloadTask(Models.Workbook.WorkBook workbook, Text text, Exercise exercise);
    }
}
