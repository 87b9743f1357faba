/*
 * Maps the JSON record of an uploaded audio file. JsonProperty binds each property to its JSON
 * key, so the C# names can differ, as "uploaded_to" does with Uploaded_to.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class AudioURI
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Models.POI reads only Url from this type, and only when it is neither null nor empty.
        /// </summary>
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
        public int Uploaded_to { get; set; }

        /// <summary>
        /// Date and modified stay raw strings here, and no date parsing happens on this type.
        /// </summary>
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
    }
}
