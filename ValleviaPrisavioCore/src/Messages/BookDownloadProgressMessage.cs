/*
 * Messenger payload reporting a book's download progress as a percentage, optionally with byte
 * counts; the shorter constructor leaves CurrentBytes and TotalBytes at zero.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class BookDownloadProgressMessage : MvxMessage
    {
        public int BookId { get; set; }
        public int ProgressPercent { get; set; }
        public bool IsDownload { get; set; }

        public long CurrentBytes { get; set; }
        public long TotalBytes { get; set; }

        public long GetBytesAsMegaBytes(long bytes)
        {
            // Integer division truncates at each step, so 5,767,168 bytes (5.5 MiB) gives 5, and
            // anything under 1,048,576 bytes gives 0.
            return bytes/1024/1024;
        }

        public BookDownloadProgressMessage(object sender, int bookId, int progressPercent, bool isDownload)
            : base(sender)
        {
            BookId = bookId;
            ProgressPercent = progressPercent;
            IsDownload = isDownload;
        }

        public BookDownloadProgressMessage(object sender, int bookId, int progressPercent, bool isDownload, long currentBytes, long totalBytes)
            : base(sender)
        {
            BookId = bookId;
            ProgressPercent = progressPercent;
            IsDownload = isDownload;
            CurrentBytes = currentBytes;
            TotalBytes = totalBytes;
        }
    }
}
