/*
 * Asks for content near a user's location within a radius, tagged with a user id and a contents
 * view number.
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class NearRequest
    {
        /// <summary>
        /// Any construction overwrites this 5000 default with the radius argument.
        /// </summary>
        private double _radiusMeters = 5000;
        private GeoLocation _userLocation = null;
        private int _contentsView = 0;
        private int _userId;

        [JsonProperty(PropertyName = "userId")]
        public int UserId { get => _userId; set => _userId = value; }
        [JsonProperty(PropertyName = "radius")]
        public double RadiusMeters { get => _radiusMeters; }
        [JsonProperty(PropertyName = "location")]
        public GeoLocation UserLocation { get => _userLocation; }
        [JsonProperty(PropertyName = "contentsView")]
        public int ContentsView { get => _contentsView; }


        /// <summary>
        /// The getter-only properties cannot be set after construction, so Json.NET fills them
        /// through these parameters; the attributes map the JSON keys "radius" and "location" to
        /// the differently named parameters.
        /// </summary>
        public NearRequest([JsonProperty(PropertyName = "location")] GeoLocation userLocation,
            int userId,
            [JsonProperty(PropertyName = "radius")] double radiusMeters,
            int contentsView)
        {
            _userLocation = userLocation;
            _radiusMeters = radiusMeters;
            _contentsView = contentsView;
            _userId = userId;
        }

    }
}
