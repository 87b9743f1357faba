/*
 * Brand models in three shapes that share a JSON name. BaseBrand holds only the name. SaveBrand
 * pairs the name with a nested skin object. Brand adds the id, owner id and skin id of an existing
 * brand, and it can be read from JSON through its static factory and written back through
 * ToString.
 */
using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// Contains base information for a brand, used for both saving new Brands and as 
    /// base for extended information of an existant Brand.
    /// </summary>
    public class BaseBrand
    {
        #region Fields
        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion

        public BaseBrand() { }
        public BaseBrand(string name):this()
        {
            _name = name;
        }
    }

    /// <summary>
    /// Carries the skin as a whole object under the key "skin", while Brand only carries a numeric
    /// skinId.
    /// </summary>
    public class SaveBrand : BaseBrand
    {
        #region Fields
        private SaveAppSkin _skin;
        [JsonProperty(PropertyName = "skin")]
        public SaveAppSkin Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }
        #endregion
        public SaveBrand() { }
        public SaveBrand(string name, SaveAppSkin skin) : base(name)
        {
            _skin = skin;
        }
    }

    public class Brand : BaseBrand
    {
        #region Fields
        private int _id;
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _ownerId;
        [JsonProperty(PropertyName = "ownerId")]
        public int OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }
        private int _skinId;
        [JsonProperty(PropertyName = "skinId")]
        public int SkinId
        {
            get { return _skinId; }
            set { _skinId = value; }
        }
        #endregion

        public Brand() { }
        public Brand(int id, String name) : base(name)
        {
            _id = id;
        }
        /// <summary>
        /// The argument order puts skinId before ownerId, so swapping the two ints still compiles
        /// and silently mixes them up.
        /// </summary>
        public Brand(int id, String name, int skinId, int ownerId) : this(id, name)
        {            
            _ownerId = ownerId;
            _skinId = skinId;
        }

        public static Brand CreateFromJson(string json)
        {
            // Reads the keys id, name, ownerId and skinId. Any key missing from the JSON leaves
            // the matching value at 0 or null.
            return JsonConvert.DeserializeObject<Brand>(json);
        }

        #region ToString
        public override String ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }
        #endregion
    }
}
