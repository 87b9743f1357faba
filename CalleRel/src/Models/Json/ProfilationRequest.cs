/*
 * Maps a profiling payload: email, age, origin, region, province and motivation. Every field is a
 * plain string under the JSON key given.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class ProfilationRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// The age is held as a string, so nothing here checks that it is numeric.
        /// </summary>
        [JsonProperty("eta")]
        public string Age { get; set; }

        [JsonProperty("provenienza")]
        public string Origin { get; set; }

        [JsonProperty("regione")]
        public string Region { get; set; }

        [JsonProperty("provincia")]
        public string Province { get; set; }

        [JsonProperty("motivazione")]
        public string Motivation { get; set; }
    }
}
