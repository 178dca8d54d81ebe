/*
 * Messenger payload announcing that a book's download status changed, identified by book id and
 * carrying the new BookDownloadStatus value.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class BookDownloadStatusChangedMessage : MvxMessage
    {
        public BookDownloadStatus Status { get; set; }
        public int BookId { get; set; }
        public BookDownloadStatusChangedMessage(object sender, int bookId, BookDownloadStatus status)
            : base(sender)
        {
            BookId = bookId;
            Status = status;
        }
    }
}
