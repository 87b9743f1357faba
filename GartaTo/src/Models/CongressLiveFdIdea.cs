/*
 * An idea under a congress argument, linked by ArgumentId through the JSON key argId, with a
 * rating kept in UserRating. Id, Description and ArgumentId have internal setters. UserRating has
 * a public setter, so code outside the assembly can change the rating but not the other values.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class CongressLiveFdIdea
    {
        /// <summary>
        /// Newtonsoft writes this as a number unless a string converter is used: NotSet 0, Like 1,
        /// Dislike 2, Ignore 3. NotSet is also the starting value of every idea.
        /// </summary>
        public enum IdeaRating
        {
            NotSet,
            Like,
            Dislike,
            Ignore
        }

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
        private int _argumentId;
        [JsonProperty(PropertyName = "argId")]
        public int ArgumentId
        {
            get { return _argumentId; }
            internal set { _argumentId = value; }
        }

        private IdeaRating _userRating = IdeaRating.NotSet;
        [JsonProperty(PropertyName = "userRating")]
        public IdeaRating UserRating
        {
            get { return _userRating; }
            set { _userRating = value; }
        }
        #endregion

        public CongressLiveFdIdea()
        {
        }

        public CongressLiveFdIdea(int id, string description, int argumentId)
        {
            _id = id;
            _description = description;
            _argumentId = argumentId;
        }
        /// <summary>
        /// Passes 0 as the id, for building an idea from just its text and argument.
        /// </summary>
        public CongressLiveFdIdea(string description, int argumentId):this(0, description, argumentId)
        {
            //nothing to do
        }

        public override string ToString()
        {
            return this.Id + " - " + this.Description;
        }
    }
}
