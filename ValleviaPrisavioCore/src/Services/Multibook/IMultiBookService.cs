/*
 * Loads a MultiBook by string id, deletes content by ISBN, and records the last opened chapter on
 * a DbMultiBook.
 */
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
    public interface IMultiBookService
    {
        Task<MultiBook> GetMultiBook(string id);

        Task DeleteContent(string isbn);

        Task SetLastOpenedChapter(DbMultiBook multibook, string lastOpenedChapter);
    }
}
