/*
 * Maps the resized variants of an image. For thumbnail, medium, medium_large and large it holds a
 * URL string plus that variant's width and height. Models.POI uses Medium for the audio
 * background. Any size key that is missing leaves a null URL and zero dimensions.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Sizes
    {
        [JsonProperty("thumbnail")]
        public string Thumbnail { get; set; }

        [JsonProperty("thumbnail_width")]
        public int ThumbnailWidth { get; set; }

        [JsonProperty("thumbnail_height")]
        public int ThumbnailHeight { get; set; }

        [JsonProperty("medium")]
        public string Medium { get; set; }

        [JsonProperty("medium_width")]
        public int MediumWidth { get; set; }

        [JsonProperty("medium_height")]
        public int MediumHeight { get; set; }

        [JsonProperty("medium_large")]
        public string MediumLarge { get; set; }

        [JsonProperty("medium_large_width")]
        public int MediumLargeWidth { get; set; }

        [JsonProperty("medium_large_height")]
        public int MediumLargeHeight { get; set; }

        [JsonProperty("large")]
        public string Large { get; set; }

        [JsonProperty("large_width")]
        public int LargeWidth { get; set; }

        [JsonProperty("large_height")]
        public int LargeHeight { get; set; }
    }
}
