/*
 * One workbook exercise read from product JSON. Its own index plus the topic and text indices let
 * WorkBook find its parent text and topic. Page holds the print page.
 */
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class Exercise : SelectableBase, IObjectWithIndexTitleDescription
    {
        [JsonProperty("activity_index")]
        public int Index { get; set; }

        [JsonProperty("topic_index")]
        public int TopicIndex { get; set; }

        [JsonProperty("text_index")]
        public int TextIndex { get; set; }

        [JsonProperty("activity_title")]
        public string Title { get; set; }

        [JsonProperty("activity_description")]
        public string Description { get; set; }

        [JsonProperty("print_page")]
        public int Page { get; set; }
    }
}
