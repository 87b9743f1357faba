/*
 * Maps a JSON object that pairs an audio file record with a background image record.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class AudioGroup
    {

        [JsonProperty("audioURI")]
        public AudioURI AudioURI { get; set; }

        [JsonProperty("audioViewBackgroundImage")]
        public BaseImage AudioViewBackgroundImage { get; set; }
    }
}
