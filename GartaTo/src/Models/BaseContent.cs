/*
 * Holds the id, content type and content view shared by the content models, maps them to short
 * JSON keys with Newtonsoft attributes and marks Id as the SQLite primary key. The integer
 * constants list the values those two codes may take. The static factory turns a JSON string into
 * a Content, and ToString turns any instance back into one-line JSON.
 */
using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class BaseContent
    {        
        #region Enums
        /// <summary>
        /// Content type unknown.
        /// </summary>
        public const int CONTENTTYPE_UNKNOWN = 0;
        /// <summary>
        /// Specified content is an InfoContent, with title, description.
        /// </summary>
        public const int CONTENTTYPE_INFO = 1;
        /// <summary>
        /// Contents type InfoContent path suffix.
        /// </summary>
        public const string CONTENTTYPE_INFO_PATH = "infocontents";
        /// <summary>
        /// View codes for ContentView. The field starts at 1, which equals CONTENTVIEW_INFO, until
        /// a constructor or the JSON key ctnView sets it.
        /// </summary>
        public const int CONTENTVIEW_NONE = 0;
        public const int CONTENTVIEW_INFO = 1;
        public const int CONTENTVIEW_BOOK = 2;
        public const int CONTENTVIEW_PLACE = 3;
        public const int CONTENTVIEW_PRODUCT = 4;
        public const int CONTENTVIEW_BUSINESSCARD = 5;
        public const int CONTENTVIEW_COMPANY = 6;
        public const int CONTENTVIEW_DISCOVER_MODEL = 7;
        #endregion

        #region Fields
        private int _id;
        [JsonProperty(PropertyName="id")]
        [SQLite.PrimaryKey]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts at 0, the same value as CONTENTTYPE_UNKNOWN, until a constructor or the JSON key
        /// ctnType sets it.
        /// </summary>
        private int _contentType = 0;
        [JsonProperty(PropertyName = "ctnType")]
        public int ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }
        private int _contentView = 1; //info content viewer
        [JsonProperty(PropertyName = "ctnView")]
        public int ContentView
        {
            get { return _contentView; }
            set { _contentView = value; }
        }
        #endregion

        #region Constructors and ToString
        public BaseContent() {}
        public BaseContent(int id, int contentType, int contentView)
            :this()
        {            
            _id = id;
            _contentType = contentType;
            _contentView = contentView;
        }
        
        /// <summary>
        /// Returns a Content rather than a BaseContent, so the title, description and other Content
        /// keys are read as well.
        /// </summary>
        public static Content CreateFromJson(string json)
        {
            return JsonConvert.DeserializeObject<Content>(json);
        }

        public override String ToString()
        {
            // SerializeObject uses the runtime type, so a subclass instance prints all of its own
            // JSON properties too, on a single line.
            return JsonConvert.SerializeObject(this, Formatting.None);
        }
        #endregion
    }
}
