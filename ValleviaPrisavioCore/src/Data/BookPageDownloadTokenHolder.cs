/*
 * Tracks one running page download so it can be found by book and cancelled.
 */
using System.Threading;

namespace Vallevia.Prisavio.Core.Data
{
    public class BookPageDownloadTokenHolder
    {
        public int BookId;
        public CancellationTokenSource Source;
        public CancellationToken Token;
    }
}
