/*
 * A congress record with an id, a code and a name, mapped to JSON keys and stored in SQLite with
 * Id as primary key.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class CongressLive
    {
        #region Fields
        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
       
        private string _code;
        [JsonProperty(PropertyName = "code")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private int _id;
        [SQLite.PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        public override string ToString()
        {
            // Joins the three values with " - ". For example, Id 4, Code "C1" and Name "Opening"
            // give "4 - C1 - Opening". A null Code or Name leaves an empty gap.
            return this.Id + " - " + this.Code + " - " + this.Name;
        }

        public CongressLive()
        {
        }
    }
}
