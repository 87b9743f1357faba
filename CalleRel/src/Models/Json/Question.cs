/*
 * Maps a quiz question: an image record, the question text, three answers and the correct answer
 * as a string. Models.POI upper-cases the three answers and copies CorrectAnswer unchanged into
 * CorrectAnswerIndex.
 */
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Question
    {
        [JsonProperty("immagine")]
        public BaseImage Image { get; set; }

        [JsonProperty("testo")]
        public string Text { get; set; }

        [JsonProperty("risposta_0")]
        public string Answer0 { get; set; }

        [JsonProperty("risposta_1")]
        public string Answer1 { get; set; }

        [JsonProperty("risposta_2")]
        public string Answer2 { get; set; }

        [JsonProperty("risposta_giusta")]
        public string CorrectAnswer { get; set; }
    }
}
