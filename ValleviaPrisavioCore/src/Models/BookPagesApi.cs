/*
 * Deserializes a book's page list, where each page carries its position and several scaled image
 * variants. ScalingLevel turns a variant's scaling name into a number that can be sorted. Lowest
 * and Highest pick the smallest and the largest variant by that number.
 */
using System;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models
{
    public class BookPagesApi : ApiResult
    {
        [JsonProperty(PropertyName = "pages")]
        public BookPageApi[] Pages { get; set; }

        [JsonProperty(PropertyName = "pageOffset")]
        public int PageOffset { get; set; }
    }

    public class BookPageApi
    {
        [JsonProperty(PropertyName = "height")]
        public int Height { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "xpos")]
        public int XPos { get; set; }

        [JsonProperty(PropertyName = "ypos")]
        public int YPos { get; set; }

        /// <summary>
        /// Not public, but JsonProperty still makes Json.NET fill it. Callers reach the images only
        /// through Lowest and Highest.
        /// </summary>
        [JsonProperty(PropertyName = "images")]
        BookPageImageApi[] Images { get; set; }

        [JsonIgnore]
        public BookPageImageApi Lowest
        {
            get
            {
                // An empty image array gives null here and in Highest.
                return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OrderBy(Images, x => x.ScalingLevel));
            }
        }

        [JsonIgnore]
        public BookPageImageApi Highest
        {
            get
            {
                return System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.OrderBy(Images, x => x.ScalingLevel));
            }
        }
    }

    public class BookPageImageApi
    {
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "scalingName")]
        public string ScalingName { get; set; }

        [JsonIgnore]
        public int ScalingLevel
        {
            get
            {
                if (ScalingName == "org")
                {
                    return 100;
                }

                int zScale = 0;
                // A z prefix in either case followed by an integer gives that integer, so z50 and
                // Z50 both give 50. A bare z leaves an empty substring, which fails to parse and
                // falls through.
                if (ScalingName.StartsWith("z", StringComparison.CurrentCultureIgnoreCase) && Int32.TryParse(ScalingName.Substring(1, ScalingName.Length - 1), out zScale))
                {
                    return zScale;
                }

                // Just something bigger than possible scalingLevels
                return Int32.MaxValue - new Random().Next(100);
            }
        }
    }
}
