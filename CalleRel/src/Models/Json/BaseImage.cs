/*
 * Maps a JSON image record: file metadata, pixel width and height, and a Sizes object with the
 * resized variants. Models.POI takes Url from the floor relation and Sizes.Medium from the audio
 * background, and Question holds one as its image.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class BaseImage
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("filename")]
        public string Filename { get; set; }

        [JsonProperty("filesize")]
        public int Filesize { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("uploaded_to")]
        public int UploadedTo { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("modified")]
        public string Modified { get; set; }

        [JsonProperty("mime_type")]
        public string MimeType { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("subtype")]
        public string Subtype { get; set; }

        /// <summary>
        /// Width and Height are ints, so a key missing from the JSON leaves them at 0.
        /// </summary>
        [JsonProperty("width")]
        public int Width { get; set; }

        [JsonProperty("height")]
        public int Height { get; set; }

        /// <summary>
        /// Null when the "sizes" key is absent. Models.POI reads Medium from here for the audio
        /// background image.
        /// </summary>
        [JsonProperty("sizes")]
        public Sizes Sizes { get; set; }
    }
}
