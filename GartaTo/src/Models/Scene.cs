/*
 * Describes a 3D scene: BaseScene holds the local id and the CRS id, and Scene adds a name, a
 * preview image URL and a category code, serialized under the keys "id", "crsId", "name",
 * "previewImageUrl" and "categoryCode". Setters are internal and neither class has a parameterless
 * constructor, so instances are built through the constructors.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// 3D Scene
    /// </summary>
    public class BaseScene
    {
        private int _id;
        private int _crsId;

        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get => _id; internal set => _id = value;
        }

        [JsonProperty(PropertyName = "crsId")]
        public int CrsId
        {
            get => _crsId; internal set => _crsId = value;
        }

        public BaseScene(int id, int crsId)
        {
            _id = id;
            _crsId = crsId;
        }
    }

    public class Scene : BaseScene
    {   

        private string _name;
        private string _previewImageUrl;
        private string _categoryCode;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get => _name; internal set => _name = value;
        }

        [JsonProperty(PropertyName = "previewImageUrl")]
        public string PreviewImageUrl
        {
            get => _previewImageUrl; internal set => _previewImageUrl = value;
        }

        [JsonProperty(PropertyName = "categoryCode")]
        public string CategoryCode
        {
            get => _categoryCode; internal set => _categoryCode = value;
        }

        /// <summary>
        /// crsId comes last here but second in BaseScene's constructor; it is forwarded with id to
        /// the base, and the other three values are kept here.
        /// </summary>
        public Scene(int id, string name, string previewImageUrl, string categoryCode, int crsId) : base(id, crsId)
        {   
            
            _previewImageUrl = previewImageUrl;
            _name = name;
            _categoryCode = categoryCode;
        }

    }
}
