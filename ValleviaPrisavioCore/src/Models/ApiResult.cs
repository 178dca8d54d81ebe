/*
 * Base for API responses, where success is worked out from the two error fields rather than sent
 * by the server.
 */
using System;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models
{
    public class ApiResult
    {
        [Ignore]
        public bool Success
        {
            // Null and empty both count as absent, so setting either field makes Success false.
            get { return String.IsNullOrEmpty(this.ErrorCode) && String.IsNullOrEmpty(this.ErrorMessage); }
        }

        [Ignore]
        [JsonProperty(PropertyName = "errorCode")]
        public string ErrorCode { get; set; }

        [Ignore]
        [JsonProperty(PropertyName = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
