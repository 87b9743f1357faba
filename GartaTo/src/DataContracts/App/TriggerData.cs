/*
 * Bundles a trigger with the info content it shows, as "trigger" and "contentData" in JSON.
 */
using Newtonsoft.Json;

namespace GartaTo.DataContracts.App
{
    public class TriggerData
    {
        private InfoContentData _contentData;
        private Models.Trigger _trigger;

        [JsonProperty(PropertyName="contentData")]
        public InfoContentData ContentData { get => _contentData; set => _contentData = value; }

        [JsonProperty(PropertyName="trigger")]
        public Models.Trigger Trigger { get => _trigger; set => _trigger = value; }
        
        /// <summary>
        /// Lets Json.NET create an empty instance and then fill both public setters.
        /// </summary>
        public TriggerData() { }

        public TriggerData(Models.Trigger trigger, InfoContentData contentData)
        {
            _contentData = contentData;
            _trigger = trigger;
        }
    }
}
