/*
 * Static factories that each create a PDF-viewer tracking content with NotifyImmediately set to
 * false and a fixed path under prisavio/pdfs. The ISBN argument is interpolated as-is, so a null
 * ISBN yields an empty segment such as prisavio/pdfs//geoeffnet, and an ISBN containing a slash
 * adds a segment.
 */
using Vallevia.Prisavio.Core.Models;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.Services.Beltavio
{
    /// <summary>
    /// Builds page-view paths for the PDF viewer, in the form
    /// prisavio/pdfs/&lt;isbn&gt;/&lt;action&gt;.
    /// </summary>
    public class BeltavioBetaPdfViewerContent : BeltavioPrisavioContent
    {
        /// <summary>
        /// The overview path carries no ISBN segment, so it is the same on every call.
        /// </summary>
        public static BeltavioPrisavioContent PdfBooksOverview()
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/uebersicht"
            };

            return content;
        }

        /// <summary>
        /// Marks the start of an unlock; PdfBookUnlocked appends erfolgreich to this same path.
        /// </summary>
        public static BeltavioPrisavioContent PdfBookUnlockStarted(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/freischalten"
            };

            return content;
        }

        /// <summary>
        /// Success and failure events extend the path of their step, so
        /// prisavio/pdfs/&lt;isbn&gt;/freischalten/erfolgreich sits below the unlock start event.
        /// </summary>
        public static BeltavioPrisavioContent PdfBookUnlocked(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/freischalten/erfolgreich"
            };

            return content;
        }

        /// <summary>
        /// Download results share the download segment and differ only in the final erfolgreich or
        /// fehlgeschlagen segment.
        /// </summary>
        public static BeltavioPrisavioContent PdfBookDownloadSuccessful(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/download/erfolgreich"
            };

            return content;
        }

        /// <summary>
        /// Counterpart of PdfBookDownloadSuccessful, built the same way with fehlgeschlagen as the
        /// last segment.
        /// </summary>
        public static BeltavioPrisavioContent PdfBookDownloadFailed(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/download/fehlgeschlagen"
            };

            return content;
        }

        public static BeltavioPrisavioContent PdfBookOpened(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/geoeffnet"
            };

            return content;
        }

        /// <summary>
        /// This factory alone is declared to return BeltavioContent, not BeltavioPrisavioContent.
        /// </summary>
        public static BeltavioContent PdfBookDeleted(string isbn)
        {
            var content = new BeltavioBetaPdfViewerContent
            {
                NotifyImmediately = false,
                _content = $"prisavio/pdfs/{isbn}/loeschen"
            };

            return content;
        }
    }
}
