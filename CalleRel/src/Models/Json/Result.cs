/*
 * Maps the quiz result group. Models.POI copies Text and ImageUrl as the question success text and
 * image.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Result
    {
        [JsonProperty("immagine")]
        public int? Image { get; set; }

        [JsonProperty("testo")]
        public string Text { get; set; }

        [JsonProperty("image_url")]
        public string ImageUrl { get; set; }
    }
}
