/*
 * Maps one info entry: a title, text, and a clickable text with its link.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Info
    {
        /// <summary>
        /// JSON keys differ from the property names here, for example "titolo" maps to Title.
        /// </summary>
        [JsonProperty("titolo")]
        public string Title { get; set; }

        [JsonProperty("testo")]
        public string Text { get; set; }

        [JsonProperty("testo_cliccabile")]
        public string ClickableText { get; set; }

        [JsonProperty("testo_cliccabile_link")]
        public string ClickableTextLink { get; set; }
    }
}
