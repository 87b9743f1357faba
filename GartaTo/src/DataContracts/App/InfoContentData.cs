/*
 * Bundles one piece of info content with an app skin and a content group into a single JSON
 * object. The JsonProperty names give it the keys "content", "skin" and "group".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class InfoContentData
    {
        private InfoContent _content;
        [JsonProperty(PropertyName = "content")]
        public InfoContent Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private AppSkin _skin;

        [JsonProperty(PropertyName = "skin")]
        public AppSkin Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }

        /// <summary>
        /// The group is typed as InfoContent, so it serializes with the same shape as Content.
        /// </summary>
        private InfoContent _contentGroup;

        [JsonProperty(PropertyName = "group")]
        public InfoContent ContentGroup
        {
            get { return _contentGroup; }
            set { _contentGroup = value; }
        }

        public InfoContentData() { }

        public InfoContentData(InfoContent content, AppSkin skin, InfoContent contentGroup)
        {
            _content = content;
            _skin = skin;
            _contentGroup = contentGroup;
        }
    }
}
