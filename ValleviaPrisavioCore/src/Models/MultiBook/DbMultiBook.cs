/*
 * Stored per-ISBN state of a multibook: its product JSON, content zip URL, local content path and
 * last opened chapter.
 */
namespace Vallevia.Prisavio.Core.Models.MultiBook
{
    public class DbMultiBook : BaseModel
    {
        public string Isbn { get; set; }

        public string ProductJsonContent { get; set; }

        public string ContentZipUrl { get; set; }

        public string LocalContentBasePath { get; set; }

        // The innerId of the last opened chapter
        public string LastOpenedChapter { get; set; }
    }
}
