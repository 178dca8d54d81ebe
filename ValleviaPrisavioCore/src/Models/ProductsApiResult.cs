/*
 * Deserializes the product list the API returns, grouped into four lists of BookApi entries, and
 * Book.FromApiBook turns each entry into a local Book. BookApi carries titles, cover and download
 * URLs and an optional licence block. That block's presence marks an owned book, and its end date
 * becomes the book's licence final date.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class ProductsApiResult
    {
        /// <summary>
        /// Starting with empty lists means a category key missing from the JSON leaves an empty
        /// list rather than null for callers that iterate.
        /// </summary>
        public ProductsApiResult()
        {
            this.Books = new List<BookApi>();
            this.Workbooks = new List<BookApi>();
            this.Multibooks = new List<BookApi>();
            this.FinalExamCoaches = new List<BookApi>();
        }

        [JsonProperty(PropertyName = "books")]
        public IList<BookApi> Books { get; set; }

        /// <summary>
        /// The JSON key and the property name differ here and on Multibooks: interactiveWorkbooks
        /// fills Workbooks, while the workbooks key fills Multibooks.
        /// </summary>
        [JsonProperty(PropertyName = "interactiveWorkbooks")]
        public IList<BookApi> Workbooks { get; set; }

        [JsonProperty(PropertyName = "workbooks")]
        public IList<BookApi> Multibooks { get; set; }

        [JsonProperty(PropertyName = "finalExamCoaches")]
        public IList<BookApi> FinalExamCoaches { get; set; }
    }

    public class BookApi
    {
        [JsonProperty(PropertyName = "sku")]
        public string Sku { get; set; }

        [JsonProperty(PropertyName = "reihenTitel")]
        public string SeriesTitle { get; set; }

        [JsonProperty(PropertyName = "reihenAusgabe")]
        public string SeriesEditionTitle { get; set; }

        [JsonProperty(PropertyName = "reihenUntertitel")]
        public string SeriesSubTitle { get; set; }

        [JsonProperty(PropertyName = "band")]
        public string VolumeTitle { get; set; }

        [JsonProperty(PropertyName = "titelArt")]
        public string TitleArt { get; set; }

        [JsonProperty(PropertyName = "coverImgUrl")]
        public string CoverImageUrl { get; set; }

        /// <summary>
        /// Nullable because the key may be absent; FromApiBook puts DateTime.MinValue in its place.
        /// </summary>
        [JsonProperty(PropertyName = "lastChangeDate")]
        public DateTime? LastChangeDate { get; set; }

        // Information to open the correct shop entry
        [JsonProperty("shopUrl")]
        public string ShopUrl { get; set; }

        [JsonProperty(PropertyName = "isTeacherEdition")]
        public bool IsTeacherEdition { get; set; }

        // URL to get to the zip
        [JsonProperty("downloadUrl")]
        public string DownloadUrl { get; set; }

        [JsonProperty("licenceInfo")]
        public BookApiLicenceInfo LicenceInfo { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET leaves its contents as an untyped JSON token.
        /// </summary>
        [JsonProperty("additionalContent")]
        public object AdditionalContent { get; set; }

        [JsonProperty("hasAssets")]
        public bool HasAssets { get; set; }

        [JsonProperty("hasExercises")]
        public bool HasExercises { get; set; }
    }

    public class BookApiLicenceInfo
    {
        [JsonProperty("valid")]
        public bool IsValid { get; set; }

        [JsonProperty("validTo")]
        public DateTime? ValidTo { get; set; }

        [JsonProperty("renewable")]
        public bool IsRenewable { get; set; }
    }
}
