/*
 * Holds a local marker id and converts it to and from compact JSON, so ToString and LoadFromJson
 * round-trip: new MarkerCustomData(7).ToString() yields {"localMarkerId":7}, and loading that back
 * gives LocalMarkerId 7.
 */
using Newtonsoft.Json;

namespace GartaTo.DataContracts.Crs
{
    public class MarkerCustomData
    {
        private int _localMarkerId;

        [JsonProperty(PropertyName="localMarkerId")]
        public int LocalMarkerId { get => _localMarkerId; set => _localMarkerId = value; }
        
        internal MarkerCustomData() { }

        public MarkerCustomData(int localMarkerId)
        {
            _localMarkerId = localMarkerId;
        }

        public static MarkerCustomData LoadFromJson(string jsonObject)
        {
            var data = JsonConvert.DeserializeObject<MarkerCustomData>(jsonObject);
            return data;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

    }
}
