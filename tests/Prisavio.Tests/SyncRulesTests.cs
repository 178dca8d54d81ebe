/*
 * Exercises BooksService.ForceSync and the login path against FakeHttp, whose Answers map a
 * request name to a canned result and whose Asked list records the requests made. The constructor
 * wires the service with real repositories in a fresh TestSettings folder. It answers 'pdf-data'
 * with an empty list, so each test varies only the 'products' answer or the session cookie. The
 * assertions check what stays on the shelf, whether the products request was made, and whether
 * LastVersion was recorded.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.IAP;
using Vallevia.Prisavio.Core.Tools;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>Catalogue sync and session rules, against a fake of the platform's HTTP.</summary>
    public class SyncRulesTests
    {
        private readonly TestSettings _settings = new TestSettings();
        private readonly FakeHttp _http = new FakeHttp();
        private readonly BookRepository _books;
        private readonly BooksService _service;

        public SyncRulesTests()
        {
            var serializer = new NetwonsoftJsonSerializationService();
            _books = new BookRepository(_settings, new TestUsageService(), new DataManager(_settings));
            // The service and its AuthenticationRepository share one FakeHttp and serializer, so
            // every request either makes lands in the same Asked list.
            _service = new BooksService(_books, null, _settings, null, null, new NoSearchIndexService(), null, null,
                new MvxFileStore(_settings.DataFolder), _http, serializer,
                new AuthenticationRepository(_settings, null, _http, serializer, null, null), null,
                new UmaBooksService(_settings, _books, null), new PurchasableProductsService(_settings, null, null, null));
            _http.Answers["pdf-data"] = () => FakeHttp.Result(200, "[]");
        }

        private async Task<Book> StoredMultibook()
        {
            return await _books.Post(new Book { Isbn = "9783000000911", Type = Book.BookType.Multibook });
        }

        [Fact]
        public async Task UnexpectedUserCheckAbortsTheSyncAndKeepsTheShelf()
        {
            // With a cookie set, the sync's user check finds no configured answer; the run must
            // stop before the products request and leave the stored multibook untouched.
            _settings.SessionCookie = "PORTALSESSION=1";
            var book = await StoredMultibook();

            await _service.ForceSync();

            Assert.Equal(new[] { book.Id }, (await _books.GetAllBooksFromDatabase()).Select(x => x.Id));
            Assert.DoesNotContain(_http.Asked, x => x.EndsWith("products"));
        }

        [Fact]
        public async Task FailedProductsCallKeepsTheShelf()
        {
            var book = await StoredMultibook();
            // A 500 with an HTML body must leave the stored multibook in place rather than be read
            // as a catalogue.
            _http.Answers["products"] = () => FakeHttp.Result(500, "<html>Serverfehler</html>");

            await _service.ForceSync();

            Assert.Equal(new[] { book.Id }, (await _books.GetAllBooksFromDatabase()).Select(x => x.Id));
        }

        [Fact]
        public async Task EmptyCatalogueCompletesTheSync()
        {
            _http.Answers["products"] = () => FakeHttp.Result(200, "{}");

            await _service.ForceSync();

            // An empty JSON object counts as a finished sync: LastVersion ends up equal to
            // VersionInfo, which TestSettings fixes as 'test'.
            Assert.Equal(_settings.VersionInfo, _settings.LastVersion);
        }

        [Fact]
        public async Task FailedSyncDoesNotBlockTheNext()
        {
            _http.Answers["products"] = () => throw new InvalidOperationException("Verbindung abgebrochen");
            // The exception from the products call comes back out of ForceSync. The second run,
            // answered with a 500 and no body, must neither throw nor be skipped, and the count of
            // two products requests shows both runs reached the network.
            await Assert.ThrowsAsync<InvalidOperationException>(() => _service.ForceSync());

            _http.Answers["products"] = () => FakeHttp.Result(500, null);
            await _service.ForceSync();

            Assert.Equal(2, _http.Asked.Count(x => x.EndsWith("products")));
        }

        [Fact]
        public async Task LoggedOutCatalogueShowsOnlyMultibooks()
        {
            _settings.SessionCookie = string.Empty; // as SessionService.Logout leaves it
            await _books.Post(new Book { Isbn = "9783000000912", Type = Book.BookType.Book });
            var multibook = await StoredMultibook();

            // Both products are stored, yet with an empty cookie only the Multibook comes back.
            Assert.Equal(new[] { multibook.Id }, (await _books.GetAllBooksFromDatabase()).Select(x => x.Id));
        }

        [Fact]
        public async Task LoginKeepsOnlyTheCookiePairsForTheCookieHeader()
        {
            var auth = new AuthenticationRepository(_settings, null, _http, new NetwonsoftJsonSerializationService(), null,
                new CachedHtmlMessageHelper(new MvxFileStore(_settings.DataFolder)));
            // The two trailing strings are the response's cookies, each followed by attributes
            // such as Path and HttpOnly.
            _http.Answers["login"] = () => FakeHttp.Result(200, "{\"errorCode\":\"\",\"user\":{\"email\":\"a@b.example\",\"role\":\"schueler\"}}",
                "PORTALSESSION=abc; Path=/; HttpOnly", "lb=2; Path=/");

            Assert.True((await auth.Authenticate("a@b.example", "geheim", false)).Success);
            // Only each cookie's leading name=value pair is kept, joined with '; ':
            // 'PORTALSESSION=abc; Path=/; HttpOnly' and 'lb=2; Path=/' give 'PORTALSESSION=abc;
            // lb=2'.
            Assert.Equal("PORTALSESSION=abc; lb=2", _settings.SessionCookie);
        }
    }
}
