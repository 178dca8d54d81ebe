/*
 * Models the JSON that describes a multibook's additional content as three nested levels:
 * multibook, chapter and exercise. Each level has a title and an items list, and Newtonsoft.Json
 * maps every property from the camel-case name in its JsonProperty attribute.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.MultiBook
{
    /// <summary>
    /// A multibook's additional content: chapters of exercises, each holding its assets.
    /// </summary>
    public class MultiBookApi
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("assetBundleUrl")]
        public string AssetBundleUrl { get; set; }

        [JsonProperty("items")]
        public List<MultiBookChapterApi> Items { get; set; }
    }

    public class MultiBookChapterApi
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("assetBundleUrl")]
        public string AssetBundleUrl { get; set; }

        /// <summary>
        /// JsonIgnore keeps this flag out of both reading and writing, so a freshly parsed chapter
        /// always starts with false.
        /// </summary>
        [JsonIgnore]
        public bool IsDownloaded { get; set; }

        [JsonProperty("items")]
        public List<MultiBookExerciseApi> Items { get; set; }
    }

    public class MultiBookExerciseApi
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("items")]
        public List<MultiBookAssetApi> Items { get; set; }
    }
}
