/*
 * One argument of a congress, linked by CongressId, with a description and two nullable times,
 * TimeoutIdeas and TimeoutIdeasRating, all mapped to JSON keys and keyed by Id in SQLite. Every
 * setter is internal, so code in other assemblies can read the values but cannot change them after
 * construction.
 */
using Newtonsoft.Json;
using System;

namespace GartaTo.Models
{
    public class CongressLiveFdArgument
    {
        #region Fields
        private int _id;
        [JsonProperty(PropertyName = "id")]
        [SQLite.PrimaryKey]
        public int Id
        {
            get { return _id; }
            internal set { _id = value; }
        }
        private string _description;
        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            get { return _description; }
            internal set { _description = value; }
        }
        private int _congressId;
        [JsonProperty(PropertyName = "congressId")]
        public int CongressId
        {
            get { return _congressId; }
            internal set { _congressId = value; }
        }
        private DateTime? _timeoutIdeas;
        [JsonProperty(PropertyName = "timeoutIdeas")]
        public DateTime? TimeoutIdeas
        {
            get { return _timeoutIdeas; }
            internal set { _timeoutIdeas = value; }
        }

        private DateTime? _timeoutIdeasRating;
        [JsonProperty(PropertyName = "timeoutIdeasRating")]
        public DateTime? TimeoutIdeasRating
        {
            get { return _timeoutIdeasRating; }
            internal set { _timeoutIdeasRating = value; }
        }
        #endregion

        /// <summary>
        /// This is the only constructor, and the class has no parameterless one, so each instance
        /// must be built with all five values. Either time may be passed as null.
        /// </summary>
        public CongressLiveFdArgument(int id, string description, int congressId, DateTime? timeoutIdeas, DateTime? timeoutIdeasRating)
        {
            _id = id;
            _description = description;
            _congressId = congressId;
            _timeoutIdeas = timeoutIdeas;
            _timeoutIdeasRating = timeoutIdeasRating;
        }

        /// <summary>
        /// Prints only the id and description, for example "9 - Budget". The congress id and times
        /// are left out.
        /// </summary>
        public override string ToString()
        {
            return this.Id + " - " + this.Description;
        }
    }
}
