/*
 * Maps the quiz detail group. Models.POI copies Text and ImageUrl into its marker success text and
 * image.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Detail
    {
        /// <summary>
        /// A nullable id rather than a URL. It stays null when the JSON value is null.
        /// </summary>
        [JsonProperty("immagine")]
        public int? Image { get; set; }

        [JsonProperty("testo")]
        public string Text { get; set; }

        [JsonProperty("image_url")]
        public string ImageUrl { get; set; }
    }
}
