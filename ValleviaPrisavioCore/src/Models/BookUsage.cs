/*
 * Per-book usage record: the book's id, how often it was opened, when it was last used, and the
 * last page opened.
 */
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models
{
    public class BookUsage: BaseModel
    {
        public int BookId { get; set; }
        public int OpenCount { get; set; }        
        public System.DateTime? LastUsage { get; set; }
        public int LastOpenedPage { get; set; }
    }
}
