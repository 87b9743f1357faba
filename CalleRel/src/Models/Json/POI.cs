/*
 * Maps a raw point-of-interest record as it arrives in JSON: texts, dates, room, floor code, audio
 * group, images, floor image, quiz and wayfinding text. The Models.POI constructor copies and
 * reshapes each of these into a bindable model.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Poi
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("paragraphTitle")]
        public string ParagraphTitle { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("date_gmt")]
        public DateTime DateGmt { get; set; }

        [JsonProperty("modified_gmt")]
        public DateTime ModifiedGmt { get; set; }

        [JsonProperty("slug")]
        public string Slug { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("content")]
        public string Content { get; set; }

        [JsonProperty("categories")]
        public List<object> Categories { get; set; }

        [JsonProperty("roomName")]
        public string RoomName { get; set; }

        /// <summary>
        /// A string code. Models.POI turns "0" to "3" into localized floor labels and passes any
        /// other value through unchanged.
        /// </summary>
        [JsonProperty("floor_n")]
        public string FloorNumber { get; set; }

        [JsonProperty("audioGroup")]
        public AudioGroup AudioGroup { get; set; }

        [JsonProperty("imagesList")]
        public List<BaseImage> ImagesList { get; set; }

        /// <summary>
        /// Only its Url is used by Models.POI, as FloorImg.
        /// </summary>
        [JsonProperty("floorRelation")]
        public BaseImage Floor { get; set; }

        /// <summary>
        /// When this is present and ArModel is not "none", Models.POI marks the point as a game and
        /// copies the quiz texts.
        /// </summary>
        [JsonProperty("quiz")]
        public Quiz Quiz { get; set; }

        [JsonProperty("wayfindText")]
        public string WayFindText { get; set; }

        /// <summary>
        /// Copied by Models.POI whether or not a quiz exists.
        /// </summary>
        [JsonProperty("codice_ricerca")]
        public string ResearchCode { get; set; }

    }
}
