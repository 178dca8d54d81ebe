/*
 * Static factories that create multibook tracking content, each with NotifyImmediately set to
 * false and a path under prisavio/mah built from the book's ISBN. The four book-level actions read
 * Book.Isbn, while asset opens read the ISBN from the MultiBook's DbMultiBook and add the asset
 * filename as its own segment.
 */
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.Services.Beltavio
{
    /// <summary>
    /// Builds page-view paths for multibook actions, in the form
    /// prisavio/mah/&lt;isbn&gt;/&lt;action&gt;.
    /// </summary>
    public class BeltavioMultibooksContent : BeltavioPrisavioContent
    {
        public static BeltavioPrisavioContent Multibook_Download_Content(Book book)
        {
            var content = new BeltavioMultibooksContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/mah/{book.Isbn}/herunterladen"
            };

            return content;
        }

        /// <summary>
        /// Records removal of downloaded content; the path ends in download_entfernen.
        /// </summary>
        public static BeltavioPrisavioContent Multibook_Delete_Content(Book book)
        {
            var content = new BeltavioMultibooksContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/mah/{book.Isbn}/download_entfernen"
            };

            return content;
        }

        public static BeltavioPrisavioContent Multibook_Open(Book book)
        {
            var content = new BeltavioMultibooksContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/mah/{book.Isbn}/oeffnen"
            };

            return content;
        }

        public static BeltavioPrisavioContent Multibook_Exclude(Book book)
        {
            var content = new BeltavioMultibooksContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/mah/{book.Isbn}/ausblenden"
            };

            return content;
        }

        /// <summary>
        /// The filename is inserted as-is, so a name with a slash adds segments: ISBN 123 and
        /// audio/track1.mp3 give prisavio/mah/123/audio/track1.mp3/oeffnen.
        /// </summary>
        public static BeltavioPrisavioContent Multibook_Asset_Opened(MultiBook book, string filename)
        {
            var content = new BeltavioMultibooksContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/mah/{book.DbMultiBook.Isbn}/{filename}/oeffnen"
            };

            return content;
        }
    }
}
