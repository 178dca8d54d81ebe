/*
 * Pairs an ISBN and a chapter id with a CancellationTokenSource created at construction; only the
 * token source can be replaced afterwards.
 */
using System.Threading;

namespace Vallevia.Prisavio.Core.Services.Uma
{
    public class DownloadProcessTokenHolder
    {
        public DownloadProcessTokenHolder(string isbn, string chapterId)
        {
            Isbn = isbn;
            ChapterId = chapterId;
            TokenSource = new CancellationTokenSource();
        }

        public CancellationTokenSource TokenSource { get; set; }
        public string Isbn { get; }
        public string ChapterId { get; }
    }
}
