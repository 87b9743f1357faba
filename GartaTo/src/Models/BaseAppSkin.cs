/*
 * Holds the shared theme settings that AppSkin and SaveAppSkin extend: header and modal view
 * background colors, font colors, black-icon flags and the header title. Each value is a plain
 * read/write property mapped to a short JSON key, and none is checked, so color strings are stored
 * exactly as given.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents an AppSkin (App Runtime theme), used throughout the App to style main components.
    /// </summary>
    public class BaseAppSkin
    {
        private string _headerBackgroundColor; //string stores 'rgba(r,g,b,a)'
        /// <summary>
        /// Like every bool here, it stays false when its key is absent from the JSON.
        /// </summary>
        private bool _headerBlackIcons;
        private string _headerFontColor; //string stores 'rgba(r,g,b,a)'
        /// <summary>
        /// Plain text with no color format, unlike its string neighbours.
        /// </summary>
        private string _headerTitle;
        private string _modalViewBackgroundColor; //string stores 'rgba(r,g,b,a)'
        private bool _modalViewBlackIcons;
        private string _modalViewFontColor; //string stores 'rgba(r,g,b,a)'

        /// <summary>
        /// The short JSON keys must match what the service sends.
        /// </summary>
        [JsonProperty(PropertyName="hdBgColor")]
        public string HeaderBackgroundColor { get => _headerBackgroundColor; set => _headerBackgroundColor = value; }
        [JsonProperty(PropertyName = "hdBlackIcons")]
        public bool HeaderBlackIcons { get => _headerBlackIcons; set => _headerBlackIcons = value; }
        [JsonProperty(PropertyName = "hdFontColor")]
        public string HeaderFontColor { get => _headerFontColor; set => _headerFontColor = value; }
        [JsonProperty(PropertyName = "hdTitle")]
        public string HeaderTitle { get => _headerTitle; set => _headerTitle = value; }
        [JsonProperty(PropertyName = "mvBgColor")]
        public string ModalViewBackgroundColor { get => _modalViewBackgroundColor; set => _modalViewBackgroundColor = value; }
        [JsonProperty(PropertyName = "mvBlackIcons")]
        public bool ModalViewBlackIcons { get => _modalViewBlackIcons; set => _modalViewBlackIcons = value; }
        [JsonProperty(PropertyName = "mvFontColor")]
        public string ModalViewFontColor { get => _modalViewFontColor; set => _modalViewFontColor = value; }

        /// <summary>
        /// Lets Json.NET and derived classes create an instance with every string null and every
        /// bool false before properties are set.
        /// </summary>
        public BaseAppSkin() { }

        /// <summary>
        /// Arguments run header group first (background, black icons, font, title), then modal view
        /// group (background, black icons, font); derived constructors must pass them in this
        /// order, because adjacent strings of the same type would be swapped without any error.
        /// </summary>
        public BaseAppSkin(string headerBackgroundColor,
            bool headerBlackIcons,
            string headerFontColor,
            string headerTitle, 
            string modalViewBackgroundColor,
            bool modalViewBlackIcons,
            string modalViewFontColor):this()
        {
            _headerBackgroundColor = headerBackgroundColor;
            _headerBlackIcons = headerBlackIcons;
            _headerFontColor = headerFontColor;
            _headerTitle = headerTitle;
            _modalViewBackgroundColor = modalViewBackgroundColor;
            _modalViewBlackIcons = modalViewBlackIcons;
            _modalViewFontColor = modalViewFontColor;
        }       
    }
}
