/*
 * A Content with an address name plus a latitude, longitude and altitude as floats under the JSON
 * keys lat, long and alt. GetGeoLocation copies the three numbers into a new GeoLocation.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class GeoContent : Content
    {
        #region Fields
        private string _addressName;
        [JsonProperty(PropertyName = "addrName")]
        public string AddressName
        {
            get { return _addressName; }
            set { _addressName = value; }
        }
        private float _latitude;
        [JsonProperty(PropertyName = "lat")]
        public float Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        private float _longitude;
        [JsonProperty(PropertyName = "long")]
        public float Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        private float _altitute;
        [JsonProperty(PropertyName = "alt")]
        public float Altitute
        {
            get { return _altitute; }
            set { _altitute = value; }
        }
        #endregion

        public GeoContent()
        {
        }

        /// <summary>
        /// Unlike Content, description and image come before contentType and contentView here. The
        /// address and coordinates follow skinId.
        /// </summary>
        public GeoContent(int id, string title, string description, string image, int contentType, int contentView, int brandId, int ownerId, int adminId, int skinId, 
            string addressName, float latitude, float longitude, float altitute)
            : base(id, title, contentType, contentView, description, image, brandId, ownerId, adminId, skinId)
        {
            _latitude = latitude;
            _longitude = longitude;
            _altitute = altitute;
            _addressName = addressName;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

        public GeoLocation GetGeoLocation()
        {
            // Builds a new object on each call, so later changes to this content do not reach a
            // GeoLocation already returned. GeoLocation writes longitude under "lng", not "long"
            // as used here.
            return new GeoLocation(Latitude, Longitude, Altitute);
        }
    }
}
