/*
 * Groups a quiz's AR model name with its detail, question and result parts. Models.POI skips the
 * whole quiz when ArModel equals "none".
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Quiz
    {
        [JsonProperty("ar_model")]
        public string ArModel { get; set; }

        [JsonProperty("dettaglio_group")]
        public Detail Detail { get; set; }

        [JsonProperty("domanda_group")]
        public Question Question { get; set; }

        [JsonProperty("risultato_group")]
        public Result Result { get; set; }
    }
}
