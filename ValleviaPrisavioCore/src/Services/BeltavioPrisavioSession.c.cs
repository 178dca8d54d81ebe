/*
 * Builds the content paths reported to the Beltavio library for prisavio screens and events. Each
 * factory returns a new BeltavioPrisavioContent holding the path in _content plus a
 * NotifyImmediately flag. Book-specific paths append series title, title art, series edition title
 * and ISBN, in that order. BeltavioPrisavioSession declares the page view count, the last content
 * and a site id that derived sessions supply.
 */
using System.Collections.Generic;
using System.Linq;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.Services
{
    public class BeltavioPrisavioContent : BeltavioContent
    {
        /// <summary>
        /// False only for PageView; every other factory here sets it true.
        /// </summary>
        public bool NotifyImmediately;

        /// <summary>
        /// The path used in beltavio when the user enters the book page directly.
        /// </summary>
        public static BeltavioPrisavioContent PageView(Models.Book book, IList<string> pages)
        {
            // ElementAtOrDefault returns null for missing indices, so an empty list yields S- and
            // a single page yields S-{first}. For example, pages 12 and 13 give S-12-13.
            var firstPage = pages.ElementAtOrDefault(0);
            var secondPage = pages.ElementAtOrDefault(1);

            string pageString;

            if (string.IsNullOrEmpty(secondPage))
                pageString = $"S-{firstPage}";
            else
                pageString = $"S-{firstPage}-{secondPage}";

            // Book paths begin with a leading slash, while the fixed screen paths below do not.
            return new BeltavioPrisavioContent()
            {
                NotifyImmediately = false,
                _content = $"/prisavio/meinebuecher/{book.SeriesTitle}/{book.TitleArt}/{book.SeriesEditionTitle}/{book.Isbn}/{pageString}"
            };
        }

        /// <summary>
        /// Expression-bodied properties create a new instance on every access, so callers never
        /// share one object.
        /// </summary>
        public static BeltavioPrisavioContent Register => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/registrieren"
        };
        
        public static BeltavioPrisavioContent LoginSuccessful => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/login/erfolgreich"
        };


        public static BeltavioPrisavioContent LoginFailed => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/login/fehlgeschlagen"
        };

        public static BeltavioPrisavioContent PasswordForgotten => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/passwort_vergessen"
        };


        /// <summary>
        /// Unlike UnlockFailed, this factory reads the book's properties directly, so a null book
        /// throws here.
        /// </summary>
        public static BeltavioPrisavioContent UnlockSuccessful(Models.Book book) => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = $"/prisavio/freischalten/erfolgreich/{book.SeriesTitle}/{book.TitleArt}/{book.SeriesEditionTitle}/{book.Isbn}"
        };


        public static BeltavioPrisavioContent UnlockFailed(Models.Book book)
        {
            // Without a book, only the base failure path is reported and no book properties are
            // read.
            if (book is null)
            {
                return new BeltavioPrisavioContent()
                {
                    NotifyImmediately = true,
                    _content = "/prisavio/freischalten/fehlgeschlagen"
                };
            }

            return new BeltavioPrisavioContent()
            {
                NotifyImmediately = true,
                _content = $"/prisavio/freischalten/fehlgeschlagen/{book.SeriesTitle}/{book.TitleArt}/{book.SeriesEditionTitle}/{book.Isbn}"
            };
        }
        

        public static BeltavioPrisavioContent AboutPrisavioPage => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/ueber prisavio"
        };


        public static BeltavioPrisavioContent PrivacyPage => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/datenschutz"
        };

        public static BeltavioPrisavioContent ImprintPage => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/impressum"
        };

        public static BeltavioPrisavioContent TOSPage => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/agb"
        };

        public static BeltavioPrisavioContent LicenseConditionsPage => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = "prisavio/lizenzbedingungen"
        };

        /// <summary>
        /// The search term and result count become the last two path segments exactly as given.
        /// </summary>
        public static BeltavioPrisavioContent BookSearch(string searchTerm, int resultCount) => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = $"prisavio/buchsuche/{searchTerm}/{resultCount}"
        };

        public static BeltavioPrisavioContent BookDownload(Models.Book book) => new BeltavioPrisavioContent()
        {
            NotifyImmediately = true,
            _content = $"/prisavio/download/{book.SeriesTitle}/{book.TitleArt}/{book.SeriesEditionTitle}/{book.Isbn}"
        };

    }

    /// <summary>
    /// PageViewCount and LastContent are only declared here; derived sessions maintain them and
    /// provide SiteId.
    /// </summary>
    public abstract class BeltavioPrisavioSession
    {
        protected int PageViewCount;

        protected string LastContent;
        protected string ApiKey = "YOUR_BELTAVIO_API_KEY";

        protected abstract string SiteId { get; }
    }
}
