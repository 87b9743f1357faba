/*
 * A titled content item that adds a description, an image URL and owner, admin, brand and skin ids
 * to the base id, type and view, all mapped to JSON keys. FindSkin picks the AppSkin for the item
 * from a list by trying those ids in a fixed order of priority.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class Content : BaseContent
    {
        #region Fields
        private string _title;
        [JsonProperty(PropertyName = "title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _description;
        [JsonProperty(PropertyName = "descr")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private string _imageUrl;
        [JsonProperty(PropertyName = "imageUrl")]
        public virtual string ImageUrl
        {
            get { return _imageUrl; }
            set {  _imageUrl = value; }
        }
        private int _ownerId;
        [JsonProperty(PropertyName = "ownerId")]
        public virtual int OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }
        private int _adminId;
        [JsonProperty(PropertyName = "adminId")]
        public virtual int AdminId
        {
            get { return _adminId; }
            set { _adminId = value; }
        }
        private int _brandId;
        [JsonProperty(PropertyName = "brandId")]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
        private int _skinId;
        [JsonProperty(PropertyName = "skinId")]
        public int SkinId{
            get { return _skinId; }
            set { _skinId = value; }
        }
        #endregion

        #region Constructors
        public Content()
        {
        }
        /// <summary>
        /// The argument order differs from the field order: description and image follow
        /// contentType and contentView, and brandId comes before ownerId and adminId, with skinId
        /// last.
        /// </summary>
        public Content(int id, string title, int contentType, int contentView, string description, string image, int brandId, int ownerId, int adminId, int skinId)
            :base(id, contentType, contentView)
        {            
            _title = title;
            _description = description;
            _imageUrl = image;
            _ownerId = ownerId;
            _adminId = adminId;
            _brandId = brandId;
            _skinId = skinId;
        }
        #endregion

        #region From JSON
        /// <summary>
        /// Hides the base method with new. Both methods deserialize into Content.
        /// </summary>
        public static new Content CreateFromJson(string json)
        {
            return JsonConvert.DeserializeObject<Content>(json);
        }
        #endregion

        #region ToString Override
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }
        #endregion

        #region Skin
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            // Which branch runs depends only on this item's ids, so the same rule is applied to
            // every skin and the first match in list order wins. An empty list returns null, and a
            // null list throws.
            foreach (AppSkin s in skins)
            {
                // The rules are tried in order. A positive SkinId matches s.Id. Otherwise a
                // BrandId above 1 matches s.BrandId. Otherwise an OwnerId above 1 matches a skin
                // of that owner whose BrandId is 1 or less. Otherwise an AdminId above 1 matches a
                // skin of that admin whose OwnerId and BrandId are both 1 or less. For brand,
                // owner and admin, the values 0 and 1 count as not set.
                if (this.SkinId > 0)
                {
                    if (s.Id == this.SkinId)
                        return s;
                }
                else if (this.BrandId > 1)
                {
                    if (s.BrandId == this.BrandId)
                        return s;
                }
                else if (this.OwnerId > 1)
                {
                    // For example, SkinId 0, BrandId 1 and OwnerId 7 skip the first two rules and
                    // return the first skin with OwnerId 7 and a BrandId of 0 or 1.
                    if (s.OwnerId == this.OwnerId && s.BrandId <= 1)
                        return s;
                }
                else if (this.AdminId > 1)
                {
                    if (s.AdminId == this.AdminId && s.OwnerId <= 1 && s.BrandId <= 1)
                        return s;
                }
            }
            // Reached when no skin matches, or when SkinId is 0 or less and the other three ids
            // are all 1 or less.
            return null;
        }
        #endregion
    }
}
