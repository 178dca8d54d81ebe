/*
 * Response of an unlock request: the API result status plus the same book fields as BookApi,
 * including the optional licence block. Success from ApiResult tells whether the server reported
 * an error code or message.
 */
using System;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class UnlockResult : ApiResult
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
        /// Unlike BookApi, this date is not nullable, so a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "lastChangeDate" )]
        public DateTime LastChangeDate { get; set; }

        // Information to open the correct shop entry
        [JsonProperty("shopUrl")]
        public string ShopUrl { get; set; }

        [JsonProperty(PropertyName = "isTeacherEdition")]
        public bool IsTeacherEdition { get; set; }

        // URL to get to the zip
        [JsonProperty("downloadUrl")]
        public string DownloadUrl { get; set; }

        /// <summary>
        /// Shares BookApiLicenceInfo with the product list, so validity, end date and renewability
        /// read the same JSON keys.
        /// </summary>
        [JsonProperty("licenceInfo")]
        public BookApiLicenceInfo LicenceInfo { get; set; }
    }
}
