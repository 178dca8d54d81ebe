/*
 * Local SQLite record of one book, built from the shop API's BookApi by FromApiBook. It adds
 * download, PDF and display fields that FromApiBook leaves at their defaults. Derived properties
 * answer licence, workbook and in-app-purchase questions from the stored fields. The info methods
 * build display text from the title parts.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models
{
    public class Book : BaseModel
    {
        public BookType Type { get; set; }

        public string Isbn { get; set; }
        public string SeriesTitle { get; set; }
        public string SeriesSubTitle { get; set; }
        public string SeriesEditionTitle { get; set; }
        public string VolumeTitle { get; set; }
        public string TitleArt { get; set; }
        public bool IsTeacherEdition { get; set; }
        public DateTime LastChangeDate { get; set; }
        public string CoverImageUrl { get; set; }
        public bool IsMyBook { get; set; }
        public bool IsDownloaded { get; set; }
        public string CoverOnDisk { get; set; }
        public bool IsPopular { get; set; }
        /// <summary>
        /// Computed from Type, so only Type needs storing. FromApiBook never sets Type, which
        /// leaves the default Book (0).
        /// </summary>
        public bool IsWorkbook { get { return Type == BookType.Workbook; } }
        public int? PageOffset { get; set; }
        public int OrderByTitleIndex { get; set; }

        [DefaultAttribute(true, false)]
        public bool IsExcluded { get; set; }

        /// <summary>
        /// Excluded from the SQLite table mapping, so this count is not persisted with the row.
        /// </summary>
        [Ignore]
        public int OpenCount { get; set; }

        public bool Hidden { get; set; }

        // Information to open the correct shop entry
        public string ShopUrl { get; set; }

        // URL to get to the zip
        public string DownloadUrl { get; set; }

        public bool IsPdf { get; set; }
        public bool HasPdfVariant { get; set; }

        public bool PdfIsDownloaded { get; set; }
        public bool PdfIsActivated { get; set; }

        // The  final date of the licence
        public DateTime? LicenceFinalDate { get; set; }

        public bool IsLicenceExpired
        {
            get
            {
                // A missing final date counts as expired, not as unlimited. The comparison uses
                // local time through DateTime.Now.
                if (LicenceFinalDate.HasValue){
                    return LicenceFinalDate.Value < DateTime.Now;    
                }
                return true;
            }
        }

        public bool HasAssets { get; set; }
        public bool HasExercises { get; set; }

        public enum BookType
        {
            Book = 0,
            Workbook = 10,
            Multibook = 11,
            ExamCoach = 12,
            Uma = 14,
            Demo = 70000, // This is from the shop, the number is not important, it is just something to identify demoBooks
        }

        /// <summary>
        /// Maps the API fields one to one, with two derived values: IsMyBook is true whenever the
        /// API sent any licence info, and LicenceFinalDate copies its ValidTo. A missing
        /// LastChangeDate becomes DateTime.MinValue. Null input gives null.
        /// </summary>
        public static Book FromApiBook(BookApi apiBook)
        {
            if (apiBook == null)
            {
                return null;
            }

            var book = new Book
            {
                Isbn = apiBook.Sku,
                SeriesTitle = apiBook.SeriesTitle,
                SeriesSubTitle = apiBook.SeriesSubTitle,
                SeriesEditionTitle = apiBook.SeriesEditionTitle,
                VolumeTitle = apiBook.VolumeTitle,
                TitleArt = apiBook.TitleArt,
                IsTeacherEdition = apiBook.IsTeacherEdition,
                LastChangeDate = apiBook.LastChangeDate ?? new DateTime(),
                CoverImageUrl = apiBook.CoverImageUrl,
                IsMyBook = apiBook.LicenceInfo != null,
                ShopUrl = apiBook.ShopUrl,
                DownloadUrl = apiBook.DownloadUrl,
                LicenceFinalDate = apiBook.LicenceInfo?.ValidTo,
                HasExercises = apiBook.HasExercises,
                HasAssets = apiBook.HasAssets
            };

            // Relative cover paths get the shop host put in front, so a path starting with a slash
            // becomes absolute. Any value starting with http, including https, is kept unchanged.
            if (book.CoverImageUrl != null && !book.CoverImageUrl.StartsWith("http"))
            {
                book.CoverImageUrl = "https://www.bookshop.example" + book.CoverImageUrl;    
            }

            return book;
        }

        // For the final exam coach
        public string GetPrimaryInfo()
        {
            return this.SeriesTitle;
        }

        // for the final exam coach
        public string GetSecondaryInfo()
        {
            // Joins the non-blank edition, volume and title-type parts with a comma and a space.
            // For example, edition A, a blank volume and title type B give "A, B", and all blank
            // gives an empty string.
            var infos = new List<string>();

            if(!string.IsNullOrWhiteSpace(this.SeriesEditionTitle))
                infos.Add(this.SeriesEditionTitle);

            if (!string.IsNullOrWhiteSpace(this.VolumeTitle))
                infos.Add(this.VolumeTitle);

            if (!string.IsNullOrWhiteSpace(this.TitleArt))
                infos.Add(this.TitleArt);

            return string.Join(", ", infos);
        }

        public override string ToString()
        {
            return this.GetSecondaryInfo() ?? "";
        }

        public string IAPId { get; set; }
        /// <summary>
        /// In-app purchase counts as available only when an IAP id is present.
        /// </summary>
        public bool IsIAPAvailable => !String.IsNullOrEmpty(this.IAPId);
    }
}
