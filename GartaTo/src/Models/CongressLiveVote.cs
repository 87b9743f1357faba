/*
 * A vote on a congress, holding an optional yes/no answer and an optional numeric rating.
 * CongressId is the SQLite primary key, so the local table keeps one row per congress.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class CongressLiveVote
    {
        #region Fields
        private bool? _yesVote;
        [JsonProperty(PropertyName = "yesVote")]
        public bool? YesVote
        {
            get { return _yesVote; }
            set { _yesVote = value; }
        }

        private int? _rating;
        /// <summary>
        /// Rating is written and read under the JSON key "code", not "rating".
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public int? Rating
        {
            get { return _rating; }
            set { _rating = value; }
        }

        private int _congressId;
        [SQLite.PrimaryKey]
        [JsonProperty(PropertyName = "congressId")]
        public int CongressId
        {
            get { return _congressId; }
            set { _congressId = value; }
        }
        #endregion

        public CongressLiveVote(int congressId, int? rating, bool? yesVote)
        {
            this._congressId = congressId;
            this._rating = rating;
            this._yesVote = yesVote;
        }
    }
}
