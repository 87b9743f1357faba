/*
 * Packages everything the app needs about one marker: the marker itself, its pattern, brand,
 * content, skin and content group. Callers build an instance with the six-argument constructor,
 * and LoadFromJson reads one back from a JSON string. ToString writes the object out as compact
 * JSON. Anyone can read the properties, but only code inside the assembly can set them.
 */
using System;
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class MarkerData
    {
        #region member variables

        /// <summary>
        /// All instances share this object, and only ToString uses it. TypeNameHandling.All makes
        /// the output include type-name metadata for the object and its nested values.
        /// </summary>
        private static JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };
 
        private Marker _markerInfo;
        private Models.MarkerPattern _patternInfo;
        private Brand _markerBrand;
        private InfoContent _markerContent;
        private AppSkin _markerSkin;
        private ContentGroup _markerContentGroup;

        #endregion //member variables

        #region public properties

        /// <summary>
        /// Besides naming the key, JsonProperty lets Json.NET assign through the internal setters
        /// when deserializing.
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public Marker MarkerInfo
        {
            get { return _markerInfo; }
            internal set { _markerInfo = value; }
        }

        [JsonProperty(PropertyName = "pattern")]
        public Models.MarkerPattern PatternInfo
        {
            get { return _patternInfo; }
            internal set { _patternInfo = value; }
        }

        [JsonProperty(PropertyName = "brand")]
        public Brand MarkerBrand
        {
            get { return _markerBrand; }
            internal set { _markerBrand = value; }
        }

        [JsonProperty(PropertyName = "content")]
        public InfoContent MarkerContent
        {
            get { return _markerContent; }
            internal set { _markerContent = value; }
        }

        [JsonProperty(PropertyName = "skin")]
        public AppSkin MarkerSkin
        {
            get { return _markerSkin; }
            internal set { _markerSkin = value; }
        }

        [JsonProperty(PropertyName = "group")]
        public ContentGroup MarkerContentGroup
        {
            get { return _markerContentGroup; }
            internal set { _markerContentGroup = value; }
        }

        #endregion // public properties

        public MarkerData(Marker markerInfo, Models.MarkerPattern patternInfo, Brand markerBrand, InfoContent markerContent, AppSkin markerSkin, ContentGroup markerContentGroup)
        {
            _markerInfo = markerInfo;
            _patternInfo = patternInfo;
            _markerBrand = markerBrand;
            _markerContent = markerContent;
            _markerSkin = markerSkin;
            _markerContentGroup = markerContentGroup;
        }

        /// <summary>
        /// Uses Json.NET's default settings, not the static type-name settings above.
        /// </summary>
        public static MarkerData LoadFromJson(String jsonObject)
        {
            return JsonConvert.DeserializeObject<MarkerData>(jsonObject);
        }

        /// <summary>
        /// Returns JSON text rather than a readable summary, with no indentation because of
        /// Formatting.None.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None, _settings);
        }
    }
}
