/*
 * Batches database writes. Callers queue books, usage entries, last-opened pages and workbook
 * progress. The first enqueue while idle sets _taskIsRunning and starts DoUpdates, which waits ten
 * seconds and flushes each non-empty queue. It repeats while _taskIsRunning stays true and clears
 * the flag once all four queues are empty. _isCurrentlyRunning marks a flush in progress so that
 * an overlapping pass, such as one from ForceUpdate, returns without work. A failed flush is
 * logged, and the items not yet removed wait for the next pass.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public class TimedDatabaseUpdater : ITimedDatabaseUpdater
    {
        private readonly IBookRepository _bookRepository;
        private readonly IBookUsageRepository _bookUsageRepository;
        private readonly IWorkBookService _workbookService;
        private readonly ISearchIndexService _searchIndexService;
        /// <summary>
        /// Duplicates are rejected by the list's Contains check on Book equality.
        /// </summary>
        private readonly List<Book> _booksToUpdate = new List<Book>();
        /// <summary>
        /// A plain list, so each queued id becomes its own AddBookUsage call, repeats included.
        /// </summary>
        private readonly List<int> _bookUsagesToUpdate = new List<int>();
        /// <summary>
        /// Keyed by book id, so only the latest page per book is kept.
        /// </summary>
        private readonly Dictionary<int, int> _bookLastPageOpenedToUpdate = new Dictionary<int, int>();
        private readonly Dictionary<int, int> _workbookProgressToUpdate = new Dictionary<int, int>();
        private bool _taskIsRunning;
        private bool _isCurrentlyRunning;

        private const int ForceDelayTime = 1000;
        private const int DefaultDelayTime = 10000;


        public TimedDatabaseUpdater()
        {
            _bookRepository = Mvx.Resolve<IBookRepository>();
            _bookUsageRepository = Mvx.Resolve<IBookUsageRepository>();
            _workbookService = Mvx.Resolve<IWorkBookService>();
            _searchIndexService = Mvx.Resolve<ISearchIndexService>();
        }

        public void AddBookToQueue(Book book)
        {
            if (_booksToUpdate.Contains(book))
            {
                return;
            }

            _booksToUpdate.Add(book);

            // Only an enqueue made while idle starts the loop; later ones wait for the pass
            // already pending.
            if (_taskIsRunning)
            {
                return;
            }

            _taskIsRunning = true;
            DoUpdates();
        }

        public void AddUsageToQueue(int bookId)
        {
            _bookUsagesToUpdate.Add(bookId);

            if (!_taskIsRunning)
            {
                _taskIsRunning = true;

                DoUpdates();
            }
        }

        public void AddBookLastOpenedPage(int bookId, int page)
        {
            if (_bookLastPageOpenedToUpdate.ContainsKey(bookId))
            {
                _bookLastPageOpenedToUpdate[bookId] = page;
            }
            else
            {
                _bookLastPageOpenedToUpdate.Add(bookId, page);
            }

            if (!_taskIsRunning)
            {
                _taskIsRunning = true;
                DoUpdates();
            }
        }

        public void AddWorkbookProgress(int workbookId, int index)
        {
            if (_workbookProgressToUpdate.ContainsKey(workbookId))
            {
                _workbookProgressToUpdate[workbookId] = index;
            }
            else
            {
                _workbookProgressToUpdate.Add(workbookId, index);
            }

            if (!_taskIsRunning)
            {
                _taskIsRunning = true;
                DoUpdates();
            }
        }

        public void ClearBookQueue()
        {
            _booksToUpdate.Clear();
        }

        public void ClearUsageQueue()
        {
            _bookUsagesToUpdate.Clear();
        }

        /// <summary>
        /// Schedules an extra pass after one second without setting _taskIsRunning; if a flush is
        /// in progress at that moment, the pass returns without work.
        /// </summary>
        public void ForceUpdate()
        {
            DoUpdates(ForceDelayTime);
        }

        /// <summary>
        /// async void, so callers return at once and the delayed pass runs on its own.
        /// </summary>
        private async void DoUpdates(int timeToDelay = DefaultDelayTime)
        {
            await Task.Delay(timeToDelay);
            // An overlapping pass exits without rescheduling, because the pass that is flushing
            // continues the loop.
            if (_isCurrentlyRunning)
            {
                return;
            }

            // With every queue empty the loop ends by clearing _taskIsRunning, so the next enqueue
            // starts it again.
            if (!_booksToUpdate.Any() && !_bookUsagesToUpdate.Any() && !_bookLastPageOpenedToUpdate.Any() && !_workbookProgressToUpdate.Any())
            {
                _taskIsRunning = false;
                return;
            }

            try
            {
                // The flag is set before any branch, so every flushing pass marks itself as running.
                _isCurrentlyRunning = true;
                if (_booksToUpdate.Any())
                {
                    Mvx.Trace("Timed Database Updater: Updating " + _booksToUpdate.Count + " Books");
                    // Works on a snapshot; e.g. with three books copied and a fourth queued during
                    // UpdateAll, RemoveAll leaves only the fourth for the next pass.
                    var books = _booksToUpdate.ToList();
                    await _bookRepository.UpdateAll(books);

                    // update the search index for the books (also only those user has rights to see)
                    await _searchIndexService.AddOrUpdateIndex(books);

                    _booksToUpdate.RemoveAll(b => books.Contains(b));
                }
                if (_bookUsagesToUpdate.Any())
                {
                    Mvx.Trace("Timed Database Updater: Updating " + _bookUsagesToUpdate.Count + " BookUsages");
                    foreach (var bookUsage in _bookUsagesToUpdate.ToList())
                    {
                        await _bookUsageRepository.AddBookUsage(bookUsage);
                        // Each usage is dropped right after it is saved, so a failure partway
                        // leaves only the unsaved ones queued.
                        _bookUsagesToUpdate.Remove(bookUsage);
                    }
                }
                if (_bookLastPageOpenedToUpdate.Any())
                {
                    Mvx.Trace("Timed Database Updater: Updating " + _bookLastPageOpenedToUpdate.Count + " BooksLastPageOpened");
                    foreach (var lastPageOpened in _bookLastPageOpenedToUpdate.ToList())
                    {
                        await _bookUsageRepository.SetLastOpenedPageNumber(lastPageOpened.Key, lastPageOpened.Value);
                        // Removed only if the value was not changed during the await; e.g. page 5
                        // is saved, the caller sets 7, and the entry stays so 7 is written next
                        // pass.
                        if (_bookLastPageOpenedToUpdate[lastPageOpened.Key] == lastPageOpened.Value) _bookLastPageOpenedToUpdate.Remove(lastPageOpened.Key);
                    }
                }
                if (_workbookProgressToUpdate.Any())
                {
                    Mvx.Trace("Timed Database Updater: Updating " + _workbookProgressToUpdate.Count + " BooksLastPageOpened");
                    foreach (var workbook in _workbookProgressToUpdate.ToList())
                    {
                        await _workbookService.SaveProgress(workbook.Key, workbook.Value);
                        if (_workbookProgressToUpdate[workbook.Key] == workbook.Value) _workbookProgressToUpdate.Remove(workbook.Key);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Nothing is removed for the write that failed, so the next scheduled pass retries
                // it.
                Mvx.Error($"Timed Database failed ({ex.Message}) - Will retry in 10 Seconds");
            }
            finally
            {
                _isCurrentlyRunning = false;
            }

            // While the loop is marked running, another pass is scheduled with the default delay.
            if (_taskIsRunning)
            {
                DoUpdates();
            }
        }
    }
}
