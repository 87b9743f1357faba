/*
 * A read-only point of latitude, longitude and altitude as floats, written to JSON under lat, lng
 * and alt. The properties have no setters, so values come only from the public constructor. The
 * internal constructor leaves all three at 0.
 */
using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class GeoLocation
    {
        #region Fields
        private Single _latitude;
        [JsonProperty(PropertyName = "lat")]
        public Single Latitude
        {
            get { return _latitude; }
        }
        private Single _longitude;
        [JsonProperty(PropertyName = "lng")]
        public Single Longitude
        {
            get { return _longitude; }
        }
        private Single _altitute;
        [JsonProperty(PropertyName = "alt")]
        public Single Altitute
        {
            get { return _altitute; }
        }
        #endregion

        internal GeoLocation()
        {
        }
        public GeoLocation(Single latitude, Single longitude, Single altitute)
            : this()
        {
            _latitude = latitude;
            _longitude = longitude;
            _altitute = altitute;
        }
    }
}
