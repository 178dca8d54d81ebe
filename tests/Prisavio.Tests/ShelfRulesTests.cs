/*
 * Checks three shelf rules against the real data layer in a temporary folder. The rules are which
 * exclusion change records a tracking page view, that a note book matching on several words comes
 * back once, and that a never-opened book reports page 0. xUnit builds a new class instance for
 * each test, so every test gets its own TestSettings folder and a DataManager on it that all of
 * that test's repositories share.
 */
using System.IO;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>Rules of the shelf: excluding products, notebooks, the reader's start page.</summary>
    public class ShelfRulesTests
    {
        private readonly TestSettings _settings = new TestSettings();
        private readonly DataManager _dataManager;

        public ShelfRulesTests()
        {
            _dataManager = new DataManager(_settings);
        }

        [Fact]
        public async Task OnlyExcludingAMultibookIsTrackedAsHiding()
        {
            var books = new BookRepository(_settings, new TestUsageService(), _dataManager);
            var tracking = new FakeTracking();
            // Only the repository, settings and tracking are passed; the calls under test have to
            // work with every other dependency null.
            var service = new BooksService(books, null, _settings, null, null, null, null, null, null, null, null, null, tracking, null, null);
            var book = await books.Post(new Book { Isbn = "9783000000921", Type = Book.BookType.Multibook });

            // Un-excluding records no page view; excluding then records exactly one, whose path
            // carries the book's ISBN between 'mah' and 'ausblenden'.
            await service.SetIsExcludedStatus(book.Id, false);
            Assert.Empty(tracking.PageViews);

            await service.SetIsExcludedStatus(book.Id, true);
            Assert.Equal(new[] { "prisavio/mah/9783000000921/ausblenden" }, tracking.PageViews);
        }

        [Fact]
        public async Task NotebookMatchingSeveralTermsIsListedOnce()
        {
            _settings.SessionCookie = "PORTALSESSION=1";
            _settings.CurrentUser = new User { Email = "a@b.example", Role = "schueler" };
            var fileStore = new MvxFileStore(_settings.DataFolder);
            var notebooks = new NoteBookRepository(_settings, _dataManager);
            Directory.CreateDirectory(Path.Combine(_settings.DataFolder, "NoteBooks"));
            // The note book's RelativePath must point at a file that exists under the data folder,
            // so one is written first.
            File.WriteAllText(Path.Combine(_settings.DataFolder, "NoteBooks", "heft.pdf"), "pdf");
            await notebooks.AddOrUpdate(new NoteBook { Title = "Englisch Vokabeln", Author = "a@b.example", RelativePath = "NoteBooks/heft.pdf", ThumbnailIsUpToDate = true });
            var service = new NoteBookService(_settings, null, fileStore, null, notebooks, null, null);

            // The query is lower case while the stored title is 'Englisch Vokabeln', so matching
            // ignores case; both words match, yet the note book must appear only once.
            Assert.Single(await service.GetAllNoteBooksWithTitle("englisch vokabeln"));
        }

        [Fact]
        public async Task NeverOpenedBookStartsAtTheFirstPage()
        {
            var usages = new BookUsageRepository(_settings, _dataManager, new VolatileSettingsService());

            // Book id 9 has no usage row in the fresh database, and the first page is expected to
            // be page 0.
            Assert.Equal(0, await usages.GetLastOpenedPageNumber(9));
        }
    }
}
