/*
 * Sends a chosen username together with the user's profile data for registration, under the keys
 * "username" and "userInfo".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class RegistrationRequest
    {
        private User _userInfo;
        private string _username;

        [JsonProperty(PropertyName="userInfo")]
        public User UserInfo { get => _userInfo; internal set => _userInfo = value; }
        [JsonProperty(PropertyName="username")]
        public string Username { get => _username; internal set => _username = value; }

        /// <summary>
        /// Values are stored unchecked; null or empty usernames pass through.
        /// </summary>
        public RegistrationRequest(string username, User userInfo)
        {
            _userInfo = userInfo;
            _username = username;
        }
        
    }
}
