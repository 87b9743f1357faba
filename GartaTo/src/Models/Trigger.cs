/*
 * Links a piece of content, by ContentId, to a source (a beacon or a discover point named by
 * SourceId) and a validity window from ContentValidFrom to ContentValidTo, and is stored as a
 * SQLite row keyed by Id. Nothing here compares the window's ends or checks that SourceId fits
 * SourceType; those values are stored as given.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Linq;

namespace GartaTo.Models
{
    /// <summary>
    /// Content Trigger: a Trigger is bounded to Content
    /// in order to show a Content when it is satisfied
    /// </summary>
    public class Trigger
    {
        /// <summary>
        /// JsonProperty lets Json.NET assign the setters when reading the short keys
        /// "sId", "from" and "to".
        /// </summary>
        [PrimaryKey, JsonProperty(PropertyName = "id")]
        public int Id { get => _id; set => _id = value;  }
        [JsonProperty(PropertyName = "name")]
        public string Name { get => _name; set => _name = value; }
        [JsonProperty(PropertyName = "cId")]
        public int ContentId { get => _contentId; set => _contentId = value; }
        /// <summary>
        /// With no enum converter attached, Json.NET writes the source type as its number: 0, 1 or
        /// 2.
        /// </summary>
        [JsonProperty(PropertyName = "sType")]
        public TriggerSourceType SourceType { get => _sourceType; set => _sourceType = value; }
        [JsonProperty(PropertyName = "sId")]
        public string SourceId { get => _sourceId; set => _sourceId = value; }
        [JsonProperty(PropertyName = "from")]
        public DateTime ContentValidFrom { get => _contentValidFrom; set => _contentValidFrom = value; }
        [JsonProperty(PropertyName = "to")]
        public DateTime ContentValidTo { get => _contentValidTo; set => _contentValidTo = value; }

        /// <summary>
        /// Although declared after the properties, these fields get their defaults before any
        /// constructor body runs; both window ends stay DateTime.MinValue until assigned.
        /// </summary>
        private int _id = 0;
        private string _name = null;
        private int _contentId = 0;
        private TriggerSourceType _sourceType = TriggerSourceType.NotSet;
        private string _sourceId = null;
        private DateTime _contentValidFrom = DateTime.MinValue;
        private DateTime _contentValidTo = DateTime.MinValue;

        public Trigger() { }

        /// <summary>
        /// Creates a trigger that has no id yet: ("entry", 5, Beacon, "b1", from, to) gives Id 0
        /// and ContentId 5.
        /// </summary>
        public Trigger(string name,
            int contentId,
            TriggerSourceType sourceType,
            string sourceId,
            DateTime contentValidFrom,
            DateTime contentValidTo) : this(0, name, contentId, sourceType, sourceId, contentValidFrom, contentValidTo) { }

        /// <summary>
        /// Chains to the empty constructor, so the field initializers apply first and then each
        /// argument overwrites its field.
        /// </summary>
        public Trigger(int id,
            string name,
            int contentId,
            TriggerSourceType sourceType,
            string sourceId,
            DateTime contentValidFrom,
            DateTime contentValidTo) : this()
        {
            _id = id;
            _name = name;
            _contentId = contentId;
            _sourceType = sourceType;
            _sourceId = sourceId;
            _contentValidFrom = contentValidFrom;
            _contentValidTo = contentValidTo;
        }

        public enum TriggerSourceType { NotSet=0, Beacon=1, DiscoverPoint=2 }
    }
}
