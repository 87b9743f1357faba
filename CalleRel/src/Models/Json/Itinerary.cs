/*
 * Maps a raw itinerary record: its texts, its dates, its images and the raw Poi records related to
 * it. Models.POI.ComplexPoiFromRaw can turn PoiRelation into bindable POI objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalleRel.Models.Json
{
    public class Itinerary
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("paragraphTitle")]
        public string ParagraphTitle { get; set; }

        [JsonProperty("wayfindText")]
        public string WayfindText { get; set; }

        /// <summary>
        /// Newtonsoft.Json parses the date strings into DateTime. A missing key leaves
        /// DateTime.MinValue.
        /// </summary>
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

        /// <summary>
        /// Entries are kept untyped as object, so callers must inspect each one themselves.
        /// </summary>
        [JsonProperty("categories")]
        public List<object> Categories { get; set; }

        [JsonProperty("imagesList")]
        public List<BaseImage> Images { get; set; }

        /// <summary>
        /// Raw records. A null list here still converts to an empty list through
        /// POI.ComplexPoiFromRaw.
        /// </summary>
        [JsonProperty("poiRelation")]
        public List<Poi> PoiRelation { get; set; }

        [JsonProperty("motivazione_aspettativa")]
        public string Motivation { get; set; }

        [JsonProperty("splash")]
        public string Splash { get; set; }

        /// <summary>
        /// Stored as a string, so ordering by it compares text: "10" sorts before "9".
        /// </summary>
        [JsonProperty("ordine_itinerario")]
        public string Order { get; set; }
    }
}
