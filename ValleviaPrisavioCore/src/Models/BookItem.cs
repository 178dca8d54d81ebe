/*
 * Read-only pairing of a book with its usage record, both fixed by the constructor.
 */
namespace Vallevia.Prisavio.Core.Models
{
    public class BookItem
    {
        public Book Book { get; private set; }
        public BookUsage BookUsage { get; private set; }

        public BookItem(Book book, BookUsage bookUsage)
        {
            this.Book = book;
            this.BookUsage = bookUsage;
        }
    }
}
