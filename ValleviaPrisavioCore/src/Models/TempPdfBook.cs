/*
 * Deserialized PDF download entry. Its URL setter rewrites one fixed host prefix to another
 * whenever a value is assigned, including during JSON deserialization, and a null value stays
 * null.
 */
using System;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class TempPdfBook
    {
        private string _downloadUrl;

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("isbn")]
        public string Isbn { get; set; }

        [JsonProperty("url")]
        public string DownloadUrl
        {
            get { return _downloadUrl; }
            set { _downloadUrl = value?.Replace("https://devapp.old-host.example/", "https://devapp.new-host.example/"); }
        }
    }
}
