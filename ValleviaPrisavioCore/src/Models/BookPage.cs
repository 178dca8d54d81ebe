/*
 * Record of one page of a book, with its size and two image references, keyed by BaseModel's Id.
 * The disk paths and the display number are excluded from JSON only.
 */
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class BookPage : BaseModel
    {
        public int BookId { get; set; }
        public int PageNumber { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public string OriginalImage { get; set; }
        public string Z50Image { get; set; }

        [JsonIgnore]
        public string FullSizeImageOnDisk { get; set; }
        [JsonIgnore]
        public string ThumbnailSizeImageOnDisk { get; set; }
        [JsonIgnore]
        public string DisplayPageNumber { get; set; }
    }
}
