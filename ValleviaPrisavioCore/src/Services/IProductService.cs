/*
 * Keeps a search history, searches products, and builds product view models for books, notebooks
 * and demo books.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.Services
{
    public interface IProductService
    {
        void AddSearchStringToHistory(string searchTerm);

        void ClearSearchHistory();

        IEnumerable<string> GetLastSearchStrings();

        /// <summary>
        /// Asynchronous, unlike the history calls above.
        /// </summary>
        Task<IList<ProductViewModel>> SearchProducts(string searchTerm);

        /// <summary>
        /// bookUsage defaults to null, so a view model can be built from the Book alone.
        /// </summary>
        AbstractBookProductViewModel CreateBookProductViewModel(Book book, BookUsage bookUsage = null);

        NotebookProductViewModel CreateNotebookProductViewModel(NoteBookItem notebook);

        DemoProductViewModel CreateDemoProductViewModel(Book book);
    }
}
