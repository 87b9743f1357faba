/*
 * Extends the base theme colors and icon flags with admin, owner and brand ids plus a header logo
 * URL, and serves both as a SQLite row keyed by Id and as a JSON object. CreateFromJson and
 * ToString convert it to and from compact JSON whose keys mix the inherited short keys, such as
 * "hdBgColor", with "id", "adminId" and "hdLogoUrl".
 */
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents an AppSkin (App Runtime theme), used throughout the App to style main components.
    /// </summary>
    public class AppSkin:BaseAppSkin
    {
        private int _id;
        private int _adminId;
        private int _ownerId;
        private int _brandId;
        private string _headerLogoUrl;

        [JsonProperty(PropertyName = "id"), PrimaryKey]
        public int Id { get => _id; set => _id = value; }
        [JsonProperty(PropertyName = "adminId")]
        public int AdminId { get => _adminId; set => _adminId = value; }
        [JsonProperty(PropertyName = "ownerId")]
        public int OwnerId { get => _ownerId; set => _ownerId = value; }
        [JsonProperty(PropertyName = "brandId")]
        public int BrandId { get => _brandId; set => _brandId = value; }
        [JsonProperty(PropertyName = "hdLogoUrl")]
        public string HeaderLogoUrl { get => _headerLogoUrl; set => _headerLogoUrl = value; }

        /// <summary>
        /// Needed by Json.NET in CreateFromJson and by SQLite to create an empty instance before
        /// setting its properties.
        /// </summary>
        public AppSkin()
        {
        }

        /// <summary>
        /// headerLogoUrl sits between headerTitle and modalViewBackgroundColor in the argument list
        /// but is kept here rather than passed on; the base receives the other seven style values.
        /// </summary>
        public AppSkin(int id,int adminId,int ownerId,int brandId, 
            string headerBackgroundColor,
            bool headerBlackIcons,
            string headerFontColor,
            string headerTitle,
            string headerLogoUrl,
            string modalViewBackgroundColor,
            bool modalViewBlackIcons,
            string modalViewFontColor):
            base(headerBackgroundColor,
                headerBlackIcons,
                headerFontColor,
                headerTitle,
                modalViewBackgroundColor,
                modalViewBlackIcons,
                modalViewFontColor)
        {
            _id = id;
            _adminId = adminId;
            _ownerId = ownerId;
            _brandId = brandId;
            _headerLogoUrl = headerLogoUrl;
        }

        public static AppSkin CreateFromJson(string json)
        {
            var appSkin = JsonConvert.DeserializeObject<AppSkin>(json);
            return appSkin;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }
    }

}
