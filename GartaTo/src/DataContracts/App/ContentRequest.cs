/*
 * Collects, for one user id, the contents the user marked as favorite and as liked; callers fill
 * the two lists through the Add methods after construction.
 */
using Newtonsoft.Json;
using GartaTo.Models;
using System.Collections.Generic;

namespace GartaTo.DataContracts.App
{
    public class ContentRequest
    {
        private int _userId;
        /// <summary>
        /// Both lists start empty, so the Add methods never meet a null list.
        /// </summary>
        private List<BaseContent> _favoriteContents = new List<BaseContent>();
        private List<BaseContent> _likedContents = new List<BaseContent>();

        [JsonProperty(PropertyName = "userId")]
        public int UserId { get => _userId; set => _userId = value; }
        public List<BaseContent> FavoriteContents { get => _favoriteContents; }
        public List<BaseContent> LikedContents { get => _likedContents; }

        public ContentRequest(int userId)
        {
            _userId = userId;
        }

        /// <summary>
        /// Appends without checking for duplicates or null, so the same content can appear twice.
        /// </summary>
        public void AddFavoriteContent(BaseContent content)
        {
            _favoriteContents.Add(content);
        }

        public void AddLikedContent(BaseContent content)
        {
            _likedContents.Add(content);
        }

    }

}
