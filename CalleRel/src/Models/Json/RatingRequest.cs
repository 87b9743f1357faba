/*
 * Maps five integer ratings to the JSON keys voto1 to voto5. The property names give each vote's
 * meaning, and no value range is enforced here.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class RatingRequest
    {
        [JsonProperty("voto1")]
        public int Experience { get; set; }

        [JsonProperty("voto2")]
        public int Clarity { get; set; }

        [JsonProperty("voto3")]
        public int Application { get; set; }

        [JsonProperty("voto4")]
        public int Path { get; set; }

        [JsonProperty("voto5")]
        public int Hospitality { get; set; }
    }
}
