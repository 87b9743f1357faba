using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents an AppSkin (App Runtime theme) to save/update a skin in the AdminArea,
    /// which contains an uploaded stream with the new header logo
    /// </summary>
    public class SaveAppSkin: BaseAppSkin
    {
        private string _headerLogoStreamName; //used to upload AppSkin custom logo

        [JsonProperty(PropertyName="hdLogoStreamName")]
        public string HeaderLogoStreamName { get => _headerLogoStreamName; internal set => _headerLogoStreamName = value; }

        public SaveAppSkin()
        {
        }

        /// <summary>
        /// The logo stream name is kept here. The other values go to the base class, in the base
        /// parameter order, which differs from the order here.
        /// </summary>
        public SaveAppSkin(string headerBackgroundColor,
            bool headerBlackIcons,
            string headerFontColor,
            string headerTitle,
            string headerLogoStreamName,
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
            _headerLogoStreamName = headerLogoStreamName;
        }
    }
}
