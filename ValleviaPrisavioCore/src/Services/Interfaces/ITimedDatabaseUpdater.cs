/*
 * Queues book, usage, last-page and workbook-progress updates for the database, with synchronous
 * calls to clear the queues or force an update.
 */
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ITimedDatabaseUpdater
    {
        void AddBookToQueue(Book book);

        void AddUsageToQueue(int bookId);

        void AddBookLastOpenedPage(int bookId, int page);

        void AddWorkbookProgress(int workbookId, int index);

        void ClearBookQueue();

        void ClearUsageQueue();
        void ForceUpdate();
    }
}
