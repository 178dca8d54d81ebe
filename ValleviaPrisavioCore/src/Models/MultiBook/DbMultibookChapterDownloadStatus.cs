/*
 * Stored download flag for one chapter, identified by ISBN and chapter id together.
 */
namespace Vallevia.Prisavio.Core.Models.MultiBook
{
    public class DbMultibookChapterDownloadStatus : BaseModel
    {
        public string Isbn { get; set; }

        public string ChapterId { get; set; }

        public bool IsDownloaded { get; set; }
    }
}
