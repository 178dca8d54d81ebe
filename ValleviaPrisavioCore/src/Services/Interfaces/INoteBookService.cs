/*
 * Notebook operations on NoteBookItem: listing, title search, creating, updating, renaming,
 * deleting, opening, and importing from a temporary file location.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.ViewModels.Items;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface INoteBookService
    {
        Task<IEnumerable<NoteBookItem>> GetNoteBooks();

        Task<IList<NoteBookItem>> GetAllNoteBooksWithTitle(string searchTerm);

        /// <summary>
        /// Takes only a title.
        /// </summary>
        Task<NoteBookItem> CreateEmptyNoteBook(string title);

        Task UpdateNoteBook(NoteBookItem noteBook);

        Task DeleteNoteBook(NoteBookItem noteBook);

        void OpenNotebook(NoteBookItem notebook);
        /// <summary>
        /// Opens by id, path and title, so a notebook can be opened without a NoteBookItem.
        /// </summary>
        void OpenNotebook(int id, string pathToNotebook, string title);

        Task RenameNotebok(NoteBookItem notebook);

        Task<NoteBookItem> CreateNotebookPrompt();

        Task ImportNotebook(string temporaryFileLocation);
    }
}
