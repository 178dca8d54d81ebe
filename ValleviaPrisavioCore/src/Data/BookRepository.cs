/*
 * Reads and writes Book rows in the local SQLite database, routing every query through the
 * DatabaseAction wrapper of the DataManager inherited from Repository<Book>. Several listing and
 * search methods chain the same query filters: students lose teacher editions, PDF and hidden
 * books are dropped, and the session cookie and IAP setting decide which book types appear. Search
 * and catalogue results are passed to MarkAsNotMineWhenNotUnlocked before they are returned. The
 * write methods replace whole rows by key, reset ownership flags in bulk, or delete all books of
 * one type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using SQLite.Net;
using SQLite.Net.Async;

namespace Vallevia.Prisavio.Core.Data
{
    public class BookRepository : Repository<Book>, IBookRepository
    {
        private readonly ITestUsageService _testUsageService;

        public BookRepository(ISettings settings, ITestUsageService testUsageService, IDataManager dataManager) : base(settings, dataManager)
        {
            _testUsageService = testUsageService;
        }

        public async Task<IList<Book>> GetAllBooksUnfiltered()
        {
            // Only PDF entries are removed; hidden books, teacher editions and the session-based
            // type filter are not applied.
            return await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().OrderBy(x => x.OrderByTitleIndex).Where(x => !x.IsPdf).ToListAsync());
        }

        public async Task<IList<Book>> GetPopularBooksFromDatabase()
        {
            var books = await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().Where(x => x.IsPopular.Equals(true)).ToListAsync());

            // Pads a short popular list with non-popular books up to the count of popular ISBNs in
            // CoreHelper; for example, 3 popular books out of 10 ISBNs add up to 7 others. With no
            // popular book at all, the empty list is returned unpadded, and neither query is
            // ordered.
            if (books.Count > 0 && books.Count < CoreHelper.PopularBookIsbns.Count)
            {
                var unpopularBooks = await DataManager.DatabaseAction(async conn =>
                    await conn.Table<Book>().Where(x => x.IsPopular.Equals(false)).Take(CoreHelper.PopularBookIsbns.Count - books.Count).ToListAsync());

                books.AddRange(unpopularBooks);
            }

            return books;
        }

        public async Task<IList<string>> GetSearchRecommendations(string searchTerm)
        {
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                return new List<string>();
            }

            var books = await GetSearchResults(searchTerm, false);

            // Suggestions are ISBNs when the term looks like one and primary info texts otherwise,
            // with blanks and duplicates removed; for example, "9783" yields ISBNs, while "978" or
            // "97a3" yields primary info.
            return books.Select(x => IsSearchTermIsbn(searchTerm) ? x.Isbn : x.GetPrimaryInfo()).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
        }

        public bool IsSearchTermIsbn(string searchTerm)
        {
            // Needs a trimmed length of at least 4 made only of digits, so inner spaces, hyphens
            // or letters make it false.
            return !string.IsNullOrWhiteSpace(searchTerm) && searchTerm.Trim().Length >= 4 && searchTerm.Trim().ToCharArray().All(char.IsDigit);
        }

        public async Task<int> GetMyBookCount()
        {
            return await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().Where(x => x.IsMyBook).CountAsync());
        }

        public async Task<IList<Book>> SearchBooksInDatabase(string searchTerm, bool useTitleSearch)
        {
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                return new List<Book>();
            }

            return await GetSearchResults(searchTerm, useTitleSearch);
        }

        private async Task<IList<Book>> GetSearchResults(string searchTerm, bool useTitleSearch)
        {
            // Removing empty entries collapses runs of spaces, so "math  7" becomes the two terms
            // "math" and "7".
            var terms = searchTerm.Split(new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            var books = await DataManager.DatabaseAction(async conn =>
            {
                var query = conn.Table<Book>();

                // Each filter is chained onto the same query, so all of them must hold. The
                // 200-row cap is taken after ordering by OrderByTitleIndex.
                query = useTitleSearch ? SearchTitle(query, terms) : SearchAllFields(query, terms);
                query = FilterTeacherEditions(query);
                query = query.Where(x => !x.IsPdf);
                query = query.Where(x => !x.Hidden);
                query = UseOnlyMultibooksForIos(query);
                query = query.OrderBy(x => x.OrderByTitleIndex);

                return await query.Take(200).ToListAsync();
            });

            // Runs on the loaded list after the database call, so only the at most 200 returned
            // books pass through it.
            _testUsageService.MarkAsNotMineWhenNotUnlocked(books);
            return books;
        }

        private AsyncTableQuery<Book> SearchTitle(AsyncTableQuery<Book> query, string[] terms)
        {
            // The terms are re-joined with single spaces and matched as one substring of
            // SeriesTitle, so the word order of the search term matters here.
            var searchTerm = string.Join(" ", terms);
            return query.Where(i => i.SeriesTitle.Contains(searchTerm));
        }

        private AsyncTableQuery<Book> FilterTeacherEditions(AsyncTableQuery<Book> query)
        {
            // With no current user, or for a user who is not a student, teacher editions stay in.
            if (Settings.CurrentUser != null && Settings.CurrentUser.IsStudent)
            {
                query = query.Where(x => x.IsTeacherEdition == false);
            }

            return query;
        }

        private AsyncTableQuery<Book> SearchAllFields(AsyncTableQuery<Book> query, string[] terms)
        {
            // Each term adds its own Where, so every term must appear in at least one of the six
            // fields. For example, "math 7" needs both "math" and "7", which may sit in different
            // fields.
            foreach (var t in terms)
            {
                query = query.Where(i =>
                    i.TitleArt.Contains(t) ||
                    i.SeriesSubTitle.Contains(t) ||
                    i.SeriesTitle.Contains(t) ||
                    i.SeriesEditionTitle.Contains(t) ||
                    i.VolumeTitle.Contains(t) ||
                    i.Isbn.Contains(t));
            }

            return query;
        }

        public async Task<IList<Book>> GetAllBooksFromDatabase()
        {
            var books = await DataManager.DatabaseAction(async conn =>
            {
                var query = conn.Table<Book>();
                query = FilterTeacherEditions(query);
                query = query.Where(x => !x.IsPdf);
                query = query.Where(x => !x.Hidden);
                query = query.OrderBy(x => x.OrderByTitleIndex);
				query = UseOnlyMultibooksForIos(query);
                return await query.ToListAsync();
            });

            _testUsageService.MarkAsNotMineWhenNotUnlocked(books);
            return books;
        }


        public async Task<IList<Book>> GetAllMarkedAsPdf()
        {
            return await DataManager.DatabaseAction(async conn =>
                {
                    // Unlike the other listings, this one keeps hidden books and skips the
                    // session-based type filter; only students' teacher editions are removed.
                    var query = conn.Table<Book>().Where(x => x.IsPdf.Equals(true));
                    query = FilterTeacherEditions(query);
                    return await query.ToListAsync();
                });
        }

        public async Task<Book> GetByIsbn(string isbn)
        {
            return await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().Where(x => x.Isbn == isbn).FirstOrDefaultAsync());
        }

        public async Task<IList<Book>> GetAllBooksFromDatabase(int page, int limit)
        {
            var books = await DataManager.DatabaseAction(async conn =>
            {
                var query = conn.Table<Book>();
                query = FilterTeacherEditions(query);
                query = query.Where(x => !x.IsPdf);
                query = query.Where(x => !x.Hidden);
	            query = UseOnlyMultibooksForIos(query);
                // Pages start at 1, so page 3 with limit 20 skips 40 rows and takes the next 20.
                query = query.OrderBy(x => x.OrderByTitleIndex).Skip((page - 1)*limit).Take(limit);
                return await query.ToListAsync();
            });

            _testUsageService.MarkAsNotMineWhenNotUnlocked(books);
            return books;
        }

        private AsyncTableQuery<Book> UseOnlyMultibooksForIos(AsyncTableQuery<Book> query)
        {
            // Without a session cookie only Multibooks are listed. With a cookie and IAP enabled,
            // owned books and books with an IAP id are added. With a cookie and IAP disabled, no
            // type filter is applied.
            if (string.IsNullOrEmpty(Settings.SessionCookie))
            {
                query = query.Where(x => x.Type == Book.BookType.Multibook);
            }
            else if (Settings.IAPEnabled)
            {
				query = query.Where(x => x.Type == Book.BookType.Multibook || x.IsMyBook || x.IAPId != null);
            }
            return query;
        }

        public async Task<IList<Book>> GetMyBooksFromDatabaseUnsorted(bool respectExclusion = false)
        {
            return await DataManager.DatabaseAction(async conn =>
            {
                // A book counts as the user's when it is owned or its PDF is activated; excluded
                // rows are dropped only when respectExclusion is true.
                var q = conn.Table<Book>().Where(x => x.IsMyBook || x.PdfIsActivated);

                if (respectExclusion)
                {
                    q = q.Where(x => !x.IsExcluded);
                }

                return await q.ToListAsync();
            });
        }

        public async Task DeleteUserBooks()
        {
            // Rows are kept; only the ownership and PDF activation flags are reset, on every book
            // that had either one set.
            await DataManager.DatabaseAction(async conn =>
                await conn.ExecuteAsync("UPDATE Book SET PdfIsActivated = 0, IsMyBook = 0 WHERE IsMyBook = 1 OR PdfIsActivated = 1"));
        }

        public async Task Update(Book book)
        {
            await DataManager.DatabaseAction(async conn =>
            {
                // Inserts the book or replaces the row with the same primary key; the returned
                // true is discarded here.
                await conn.InsertOrReplaceAsync(book);
                return true;
            });
        }

        public async Task UpdateAll(IList<Book> books)
        {
            await DataManager.DatabaseAction(async conn =>
            {
                await conn.InsertOrReplaceAllAsync(books);
                return true;
            });
        }

        public async Task<bool> HasAnyBooks()
        {
            var first = await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().FirstOrDefaultAsync());

            return first != null;
        }

        public async Task<int> GetNextAvailableBookId()
        {
            var lastitem = await DataManager.DatabaseAction(async conn =>
                await conn.Table<Book>().OrderByDescending(x => x.Id).FirstOrDefaultAsync());

            // The next id is the highest existing Id plus one, for example 6 when ids go up to 5,
            // and 1 for an empty table.
            return lastitem != null ? lastitem.Id + 1 : 1;
        }

        public async Task DeleteUmaBooks()
        {
            // All rows of the Uma type are loaded first and then handed to the inherited Delete.
            var umabooks = await DataManager.DatabaseAction(async conn => await conn.Table<Book>().Where(x => x.Type == Book.BookType.Uma).ToListAsync());
            await Delete(umabooks);
        }

        public async Task DeleteDemoBooks()
        {
            var demobooks = await DataManager.DatabaseAction(async conn => await conn.Table<Book>().Where(x => x.Type == Book.BookType.Demo).ToListAsync());
            await Delete(demobooks);
        }
    }
}
