/*
 * Records when a marker, known by a local integer id and a string CRS id, was last updated, with
 * all three values readable and writable.
 */
using Newtonsoft.Json;
using System;

namespace GartaTo.DataContracts.App
{
    public class MarkerUpdateInfo
    {
        private int _id;
        private string _crsId;
        /// <summary>
        /// Serialized with Json.NET's default DateTime handling, since no converter is attached.
        /// </summary>
        private DateTime _updateDate;

        [JsonProperty(PropertyName="id")]
        public int Id { get => _id; set => _id = value; }

        [JsonProperty(PropertyName="crsId")]
        public string CrsId { get => _crsId; set => _crsId = value; }

        [JsonProperty(PropertyName="updateDate")]
        public DateTime UpdateDate { get => _updateDate; set => _updateDate = value; }
        
        public MarkerUpdateInfo(int id, string crsId, DateTime updateDate)
        {
            _id = id;
            _crsId = crsId;
            _updateDate = updateDate;
        }
    }
}
