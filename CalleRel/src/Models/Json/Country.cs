/*
 * Maps a JSON object holding a country's name and code.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Country
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }
    }
}
