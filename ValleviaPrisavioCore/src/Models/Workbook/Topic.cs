/*
 * Top level of the workbook hierarchy; texts point to it through a TopicIndex matching its Index.
 */
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class Topic : SelectableBase, IObjectWithIndexTitleDescription
    {
        [JsonProperty ("topic_index")]
        public int Index { get; set; }

        [JsonProperty("topic_title")]
        public string Title { get; set; }

        [JsonProperty("topic_description")]
        public string Description { get; set; }
    }
}
