/*
 * Pairs a CMS element name with a record id, stored as a SQLite row keyed by Id and serialized as
 * "id" and "elementName".
 */
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models.CmsApi
{
    /// <summary>
    /// Represents a Teltador CMS element (and a related CRS item)
    /// </summary>
    public class CmsElement
    {
        private int _id;
        private string _elementName;

        [PrimaryKey, JsonProperty(PropertyName = "id")]
        public int Id
        {
            get => _id; internal set => _id = value;
        }
        [JsonProperty(PropertyName = "elementName")]
        public string ElementName
        {
            get => _elementName; internal set => _elementName = value;
        }

        /// <summary>
        /// The name comes first, then the record id that becomes Id.
        /// </summary>
        public CmsElement(string elementName, int recordId)
        {
            _id = recordId;
            _elementName = elementName;
        }
    }
}
