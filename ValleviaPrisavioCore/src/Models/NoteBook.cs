/*
 * Stored notebook entry whose equality and hash both use only title, author and relative path,
 * ignoring the dates and the thumbnail flag.
 */
using System;

namespace Vallevia.Prisavio.Core.Models
{
    public class NoteBook: BaseModel
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string RelativePath { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? LastUsage { get; set; }

        public bool ThumbnailIsUpToDate { get; set; }

        protected bool Equals(NoteBook other)
        {
            return string.Equals(Title, other.Title) && string.Equals(Author, other.Author) && string.Equals(RelativePath, other.RelativePath);
        }
        public override int GetHashCode()
        {
            // Each field's hash is folded in by multiplying the running value by 397 and XORing; a
            // null field adds 0, and unchecked lets the multiplication wrap on overflow.
            unchecked
            {
                var hashCode = (Title?.GetHashCode() ?? 0);
                hashCode = (hashCode*397) ^ (Author?.GetHashCode() ?? 0);
                hashCode = (hashCode*397) ^ (RelativePath?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}
