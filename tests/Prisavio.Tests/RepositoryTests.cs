/*
 * Checks the SQLite-backed repositories directly, without the app harness. Books are posted,
 * updated and found by ISBN, book usages count openings and keep the last opened page, and
 * workbook notes are added and removed by id. Each test gets a fresh TestSettings and DataManager
 * from the constructor.
 */
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Xunit;

namespace Prisavio.Tests
{
    public class RepositoryTests
    {
        private readonly TestSettings _settings = new TestSettings();
        private readonly DataManager _dataManager;

        public RepositoryTests()
        {
            _dataManager = new DataManager(_settings);
        }

        [Fact]
        public async Task BookIsInsertedUpdatedAndFoundByIsbn()
        {
            var books = new BookRepository(_settings, new TestUsageService(), _dataManager);
            // In this fresh store the next free book id is 1, and Post then assigns a nonzero id.
            Assert.Equal(1, await books.GetNextAvailableBookId());
            var book = await books.Post(new Book { Isbn = "9783000000901", SeriesTitle = "Englisch" });
            Assert.NotEqual(0, book.Id);

            book.IsExcluded = true;
            await books.Update(book);

            var found = await books.GetByIsbn("9783000000901");
            Assert.Equal(book.Id, found.Id);
            Assert.True(found.IsExcluded);
            // An ISBN with no stored book gives null.
            Assert.Null(await books.GetByIsbn("0"));
        }

        [Fact]
        public async Task BookUsageCountsOpeningsAndKeepsThePage()
        {
            var usages = new BookUsageRepository(_settings, _dataManager, new VolatileSettingsService());
            await usages.AddBookUsage(7);
            // Two openings of book 7 must stay one usage row with OpenCount 2, as Single and the
            // count assert below.
            await usages.AddBookUsage(7);
            await usages.SetLastOpenedPageNumber(7, 12);

            var usage = (await usages.AllBookUsages()).Single();
            Assert.Equal(2, usage.OpenCount);
            Assert.Equal(12, await usages.GetLastOpenedPageNumber(7));
        }

        [Fact]
        public async Task WorkBookNoteIsAddedAndRemoved()
        {
            var workbooks = new WorkBookRepository(_settings, _dataManager);
            // Both notes belong to workbook 3, which GetNotes filters on; they differ in the
            // fourth number and in their text.
            var note = await workbooks.AddNote(3, 1, 2, 4, "Seite 12 wiederholen");
            var other = await workbooks.AddNote(3, 1, 2, 5, "Vokabeln");

            // RemoveNotes takes a list of ids; removing one note must leave the other with its
            // text intact.
            await workbooks.RemoveNotes(new[] { note.Id });

            var left = await workbooks.GetNotes(3);
            Assert.Equal(new[] { other.Id }, left.Select(x => x.Id));
            Assert.Equal("Vokabeln", left[0].Text);
        }
    }
}
