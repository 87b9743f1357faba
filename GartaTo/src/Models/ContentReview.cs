/*
 * A review of a content item with a title, text, vote, date and author, mapped to JSON keys and
 * stored in SQLite by Id. The author is kept two ways: Author holds the User object for JSON and
 * is not stored in SQLite, while AuthorId holds its id for the table and is left out of JSON.
 * Setting Author keeps AuthorId in step, and the constructor goes through that setter.
 */
using System;
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.Models
{
    public class ContentReview
    {
        #region Fields
        private int _id;
        [JsonProperty(PropertyName = "id")]
        [SQLite.PrimaryKey]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private DateTime _date;
        [JsonProperty(PropertyName = "date")]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        private int _contentd;
        [JsonProperty(PropertyName = "contentId")]
        public int ContentId
        {
            get { return _contentd; }
            set { _contentd = value; }
        }
        private int _authorId;
        /// <summary>
        /// Left out of JSON, so its value comes from the Author setter or from a database row.
        /// </summary>
        [JsonIgnore]
        public int AuthorId
        {
            get { return _authorId; }
            set { _authorId = value; }
        }
        private string _authorName;
        [JsonProperty(PropertyName = "authorName")]
        public string AuthorName
        {
            get { return _authorName; }
            set { _authorName = value; }
        }
        private User _author;
        [JsonProperty(PropertyName = "author")]
        [SQLite.Ignore]
        public User Author
        {
            get { return _author; }
            // A null author sets AuthorId to 0. Setting AuthorId directly does not change Author,
            // so the two can drift apart.
            set
            {
                _author = value;
                _authorId = (_author != null ? _author.Id : 0);
            }
        }
        private String _title;
        [JsonProperty(PropertyName = "title")]
        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }
        private String _text;
        [JsonProperty(PropertyName = "text")]
        public String Text
        {
            get { return _text; }
            set { _text = value; }
        }
        private int _vote;
        [JsonProperty(PropertyName = "vote")]
        public int Vote
        {
            get { return _vote; }
            set { _vote = value; }
        }
        #endregion

        public ContentReview(){ }
        public ContentReview(int id, String title, String text, int contentId, DateTime date, User author, string authorName, int vote)
        {
            _id = id;
            _contentd = contentId;
            _title = title;
            _text = text;
            _date = date;
            // Assigned through the property rather than the field, so AuthorId is filled from
            // author.Id.
            Author = author;
            _vote = vote;
            // The name is stored exactly as passed and is not read from the author object.
            _authorName = authorName;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }
    }
}
