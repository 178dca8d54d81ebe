/*
 * Holds one boolean read from a JSON key, exposed as UnlockableWithoutCode.
 */
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class BookInfo
    {
        [JsonProperty(PropertyName = "freischaltbarOhneCode")]
        public bool UnlockableWithoutCode { get; set; }
    }
}
