/*
 * One workbook text read from product JSON. It is grouped under a topic by TopicIndex and is the
 * parent of the exercises whose TextIndex equals its Index. It carries its learning object, engine
 * and design pack URLs.
 */
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class Text : SelectableBase, IObjectWithIndexTitleDescription
    {
        [JsonProperty("text_index")]
        public int Index { get; set; }

        [JsonProperty("topic_index")]
        public int TopicIndex { get; set; }

        [JsonProperty("text_title")]
        public string Title { get; set; }

        [JsonProperty("text_description")]
        public string Description { get; set; }

        [JsonProperty("learning_object_url")]
        public string ExerciseUrl { get; set; }

        [JsonProperty("engine_url")]
        public string EngineUrl { get; set; }

        [JsonProperty("design_pack_url")]
        public string DesignPackUrl { get; set; }
    }
}
