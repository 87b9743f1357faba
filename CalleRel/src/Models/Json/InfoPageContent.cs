/*
 * Maps an info page with an id, title, subtitle and paragraph title, plus a list of Info entries
 * read from the "info" key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace CalleRel.Models.Json
{
    public class InfoPageContent
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("paragraphTitle")]
        public string ParagraphTitle { get; set; }

        /// <summary>
        /// Stays null, not empty, when the JSON has no "info" key.
        /// </summary>
        [JsonProperty("info")]
        public List<Info> Infos { get; set; }
    }
}
