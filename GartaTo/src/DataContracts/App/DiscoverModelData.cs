/*
 * Pairs a discover model with its info content data so both travel in one JSON object under
 * "model" and "contentData".
 */
using Newtonsoft.Json;
using System.Linq;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Represents an amusement information request result from app
    /// </summary>
    public class DiscoverModelData
    {
        private Models.DiscoverModel _model;
        private InfoContentData _contentData;

        [JsonProperty(PropertyName = "model")]
        public Models.DiscoverModel Model { get => _model; internal set => _model = value; }
        [JsonProperty(PropertyName = "contentData")]
        public InfoContentData ContentData { get => _contentData; internal set => _contentData = value; }

        /// <summary>
        /// There is no parameterless constructor, so Json.NET builds this object through this one,
        /// matching its parameter names to the JSON keys.
        /// </summary>
        public DiscoverModelData(Models.DiscoverModel model, InfoContentData contentData)
        {
            _model = model;
            _contentData = contentData;
        }
    }
}
