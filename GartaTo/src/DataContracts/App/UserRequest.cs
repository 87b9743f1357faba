/*
 * Generic envelope that pairs a user id with a payload of type T, serialized under "userId" and
 * "data".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class UserRequest<T>
    {
        private int _userId;
        private T _data;

        [JsonProperty(PropertyName = "userId")]
        public int UserId { get => _userId; set => _userId = value; }
        [JsonProperty(PropertyName = "data")]
        public T Data { get => _data; set => _data = value; }

        internal UserRequest() { }

        /// <summary>
        /// Stores data as given; for a reference type T it may be null.
        /// </summary>
        public UserRequest(int userId, T data)
        {
            _userId = userId;
            _data = data;
        }

    }
}
