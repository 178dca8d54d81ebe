/*
 * Messenger payload announcing a book selected on the shelf, with its BookshelfBookViewModel and
 * the chosen BookAction.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Core.Messages
{
    public class BookOnShelfSelectedMessage : MvxMessage
    {
        public readonly BookAction BookAction;
        public BookshelfBookViewModel Book { get; private set; }
        /// <summary>
        /// Dereferences Book, so a message built with a null book throws here.
        /// </summary>
        public int BookId { get { return Book.Id; } }

        public BookOnShelfSelectedMessage(
            object sender, BookshelfBookViewModel book, BookAction bookAction)
            : base(sender)
        {
            BookAction = bookAction;
            Book = book;
        }
    }
}
