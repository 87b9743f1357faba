/*
 * Wraps a single user id, under the JSON key "userId".
 */
using Newtonsoft.Json;

namespace GartaTo.DataContracts.App
{
    public class UserMarkerSyncRequest
    {
        private int _userId;

        [JsonProperty(PropertyName="userId")]
        public int UserId { get => _userId; set => _userId = value; }

        /// <summary>
        /// Left empty so Json.NET can create the object and set UserId afterwards.
        /// </summary>
        public UserMarkerSyncRequest()
        { }

        public UserMarkerSyncRequest(int userId)
        {
            _userId = userId;
        }
    }
}
