/*
 * Builds the product view models that the start page and the search show, and keeps the recent
 * search terms. SearchProducts queries books and notebooks by the same term and returns the books
 * first, then the notebooks, each wrapped by the matching Create method. The history lives only in
 * the settings string, so every instance sees the same terms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Mapper;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Cirrious.CrossCore;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Builds the start page's product items and runs the product search, whose last five terms
    /// are kept in the settings, newest first and ";"-joined.
    /// </summary>
    public class ProductService : IProductService
    {
        private const int SearchHistoryLength = 5;
        private readonly ISettings _settings;
        private readonly IBookRepository _bookRepository;
        private readonly INoteBookService _noteBookService;

        public ProductService(ISettings settings, IBookRepository bookRepository, INoteBookService noteBookService)
        {
            _settings = settings;
            _bookRepository = bookRepository;
            _noteBookService = noteBookService;
        }

        public void AddSearchStringToHistory(string searchTerm)
        {
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                return;
            }

            var term = searchTerm.Trim();
            // Removing an equal earlier entry before inserting moves a repeated term to the front
            // instead of listing it twice: a;b;c plus b gives b;a;c. The match is exact and
            // case-sensitive.
            var history = GetLastSearchStrings().Where(x => x != term).ToList();
            history.Insert(0, term);
            // Take keeps the five newest terms, so with a;b;c;d;e and the new term f, e is
            // dropped.
            _settings.LastSearchStrings = string.Join(";", history.Take(SearchHistoryLength));
        }

        public void ClearSearchHistory()
        {
            _settings.LastSearchStrings = string.Empty;
        }

        public IEnumerable<string> GetLastSearchStrings()
        {
            // A null setting reads as no history, and RemoveEmptyEntries drops the empty pieces
            // that an empty string or a doubled ';' would yield.
            return (_settings.LastSearchStrings ?? string.Empty).Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public async Task<IList<ProductViewModel>> SearchProducts(string searchTerm)
        {
            var books = await _bookRepository.SearchBooksInDatabase(searchTerm, false);
            var notebooks = await _noteBookService.GetAllNoteBooksWithTitle(searchTerm);
            // The cast gives both sequences the common type ProductViewModel, so Concat can join
            // books and notebooks into one list.
            return books.Select(x => (ProductViewModel)CreateBookProductViewModel(x))
                .Concat(notebooks.Select(CreateNotebookProductViewModel))
                .ToList();
        }

        public AbstractBookProductViewModel CreateBookProductViewModel(Book book, BookUsage bookUsage = null)
        {
            // The Mapper picks the concrete view model for the book, and SetBook then fills it; a
            // missing bookUsage is passed on as null.
            var viewModel = Mapper.CreateProductViewModelFromBook(book);
            viewModel.SetBook(book, bookUsage);
            return viewModel;
        }

        public NotebookProductViewModel CreateNotebookProductViewModel(NoteBookItem notebook)
        {
            // IocConstruct fills the constructor's dependencies from the container before
            // SetNotebook gives the view model its data.
            var viewModel = Mvx.IocConstruct<NotebookProductViewModel>();
            viewModel.SetNotebook(notebook);
            return viewModel;
        }

        public DemoProductViewModel CreateDemoProductViewModel(Book book)
        {
            var viewModel = Mvx.IocConstruct<DemoProductViewModel>();
            viewModel.SetBook(book);
            return viewModel;
        }
    }
}
