/*
 * Maps a region with its name, a list of chief towns, and a list of province codes read from the
 * "province" key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Region
    {
        [JsonProperty("nome")]
        public string Name { get; set; }

        [JsonProperty("capoluoghi")]
        public List<string> ChiefTowns { get; set; }

        [JsonProperty("province")]
        public List<string> Codes { get; set; }
    }
}
