/*
 * Lists books for a browse view, either the whole catalogue or the results of one search term.
 * With no term it loads the catalogue from the repository, all at once or in pages of Limit when
 * incremental loading is set; with a term it runs a single repository search. SetSearchTerm
 * empties Books and resets the paging flags, and FillBookList fetches only while Books is empty,
 * so a new term must be set before filling. LoadMore appends later catalogue pages, and the
 * command Reset clears the term and refills.
 */
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public class BrowsePart : ExtendedUnlockViewModelPart
    {
        #region services
        /// <summary>
        /// Read once from settings in the constructor; when true, the unfiltered catalogue is
        /// fetched page by page rather than in one call.
        /// </summary>
        private readonly bool _useIncrementialLoading;
        private readonly IBookRepository _bookRepository;
        private readonly IMvxWebBrowserTask _webBrowser;
        private readonly ICommonActionService _commonActionService;
        #endregion

        #region data
        private bool _useTitleSearch;
        /// <summary>
        /// Page size for incremental loading; LoadMore also divides the current count by it to find
        /// the next page and to spot a short last page.
        /// </summary>
        const int Limit = 50;
        /// <summary>
        /// Raised before LoadMore awaits the repository, so a second invocation during the fetch
        /// returns at the guard.
        /// </summary>
        private bool _isLoadingMore;
        /// <summary>
        /// Set when the catalogue was fetched whole or a later page came back empty; LoadMore then
        /// stops asking for more.
        /// </summary>
        private bool _allBooksLoaded;

        /// <summary>
        /// SearchTerm starts empty, so the first FillBookList browses the catalogue instead of
        /// searching.
        /// </summary>
        public BrowsePart(ISettings settings, IBookRepository bookRepository, IMvxWebBrowserTask webBrowser, ICommonActionService commonActionService)
        {
            _bookRepository = bookRepository;
            _commonActionService = commonActionService;
            _useIncrementialLoading = settings.IncrementalLoadingInBrowseView;
            _webBrowser = webBrowser;
            SearchTerm = string.Empty;
            Books = new SmartCollection<BookshelfBookViewModel>();
        }

        /// <summary>
        /// Repeating the current term returns before anything changes, so Books and the
        /// title-search flag stay as they were; a new term empties Books so the next FillBookList
        /// fetches again.
        /// </summary>
        public void SetSearchTerm(string searchTerm, bool useTitleSearch)
        {
            if (SearchTerm == searchTerm)
            {
                return;
            }

            SearchTerm = searchTerm;
            Books.Clear();
            _allBooksLoaded = false;
            _isLoadingMore = false;
            // These three properties all derive from SearchTerm, so each must be announced for
            // bound views to refresh.
            RaisePropertyChanged(() => IsSearchActive);
            RaisePropertyChanged(() => SearchTerm);
            RaisePropertyChanged(() => SearchString);
            _useTitleSearch = useTitleSearch;
        }


        #endregion

        /// <summary>
        /// Does nothing but clear IsLoading when Books already holds items, so returning to the
        /// view keeps the loaded list; otherwise it fetches through GetBooks and either fills Books
        /// or sets NoResults with a text chosen by whether a term is set.
        /// </summary>
        public async Task FillBookList()
        {
            if (Books.Any())
            {
                IsLoading = false;
                return;
            }

            IsLoading = true;
            NoResults = false;
            var books = await GetBooks();
            if (!books.Any())
            {
                NoResultsText = string.IsNullOrEmpty(SearchTerm) ? TextSource.GetText("BooksFailedToLoad") : TextSource.GetText("BooksNotFoundForSearchTerm");
                NoResults = true;
            }
            else
            {
                TransformAndAddBooks(books);
            }

            IsLoading = false;
        }

        /// <summary>
        /// With no term and incremental loading it asks for page 1 of Limit books; without
        /// incremental loading it fetches everything and marks the list complete; with a term it
        /// searches, passing _useTitleSearch to the repository.
        /// </summary>
        private async Task<IList<Book>> GetBooks()
        {
            if (string.IsNullOrEmpty(SearchTerm))
            {
                if (_useIncrementialLoading)
                {

                    return await _bookRepository.GetAllBooksFromDatabase(1,Limit);
                }
                else
                {
                    _allBooksLoaded = true;
                    return await _bookRepository.GetAllBooksFromDatabase();
                }
            }

            return await _bookRepository.SearchBooksInDatabase(SearchTerm, _useTitleSearch);
        }

        /// <summary>
        /// All wrappers are built first and added with one AddRange call instead of one Add per
        /// book.
        /// </summary>
        void TransformAndAddBooks(IEnumerable<Book> books)
        {
            var contentList = new List<BookshelfBookViewModel>();
            foreach (var book in books)
            {
                contentList.Add(new BookshelfBookViewModel(book));
            }
            Books.AddRange(contentList);
        }

        #region commands
        public System.Windows.Input.ICommand LoadMoreCommand
        {
            get
            {
                return new MvxCommand(LoadMore);
            }
        }

        /// <summary>
        /// Only the unfiltered catalogue is paged; a set term makes this return at once, so search
        /// results are never extended.
        /// </summary>
        private async void LoadMore()
        {
            // A count that is not a whole number of pages means the last page came back short,
            // so the catalogue is complete.
            if (!string.IsNullOrEmpty(SearchTerm) || _isLoadingMore || _allBooksLoaded || Books.Count % Limit != 0)
            {
                return;
            }

            _isLoadingMore = true;

            // The next page comes from the count, e.g. 100 books shown with Limit 50 gives page 3.
            var page = Books.Count / Limit + 1;
            var books = await _bookRepository.GetAllBooksFromDatabase(page, Limit);

            // An empty page ends paging; a short page, e.g. 20 books after 100, leaves a count of
            // 120, which is not a whole number of pages, so the guard stops further loads.
            if (!books.Any())
            {
                _allBooksLoaded = true;
            }

            TransformAndAddBooks(books);

            _isLoadingMore = false;
        }


        private bool _noResults;

        public bool NoResults
        {
            get { return _noResults; }
            set { SetProperty(ref _noResults, value, "NoResults"); }
        }

        private string _noResultsText;
        public string NoResultsText
        {
            get{ return _noResultsText; }
            set { SetProperty(ref _noResultsText, value, "NoResultsText"); }
            
        }

        /// <summary>
        /// Computed from Books each time it is read.
        /// </summary>
        public bool HasBooks
        {
            get
            {
                return Books.Any();
            }
        }

        public SmartCollection<BookshelfBookViewModel> Books { get; set; }
        #endregion

        public bool IsSearchActive
        {
            get
            {
                return !string.IsNullOrEmpty(SearchTerm);
            }
        }

        public string SearchTerm { get; private set; }

        /// <summary>
        /// Built by concatenation before string.Format, so a term such as abc yields Suche: "abc".
        /// </summary>
        public string SearchString
        {
            get
            {
                return string.Format("Suche: \"" + SearchTerm + "\"");
            }
        }

        public System.Windows.Input.ICommand ResetCommand
        {
            get { return new MvxCommand(Reset); }
        }

        /// <summary>
        /// Clears the term, which empties Books if one was set, then refills with the catalogue;
        /// with the term already empty both calls return early and the list stays.
        /// </summary>
        private async void Reset()
        {
            SetSearchTerm(string.Empty, false);
            await FillBookList();
        }

        public System.Windows.Input.ICommand OpenPrisavioSiteCommand
        {
            get
            {
                return new MvxCommand(_commonActionService.OpenPrisavioHomepage);
            }
        }
    }
}
