/*
 * Carries a user's account credentials and profile together as one JSON object, under the keys
 * "userAccount" and "userInfo", for the authentication call.
 */
using Newtonsoft.Json;
using GartaTo.Models;
using System.Linq;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Represents an authentication request from App to CRS
    /// </summary>
    public class AuthenticationRequest
    {
        private User _userInfo;
        private User.Account _userAccount;

        [JsonProperty(PropertyName = "userInfo")]
        public User UserInfo { get => _userInfo; internal set => _userInfo = value; }
        [JsonProperty(PropertyName="userAccount")]
        public User.Account UserAccount { get => _userAccount; internal set => _userAccount = value; }

        /// <summary>
        /// Both arguments are stored as given; null is accepted for either.
        /// </summary>
        public AuthenticationRequest(User.Account userAccount, User userInfo)
        {
            _userInfo = userInfo;
            _userAccount = userAccount;
        }
    }
}
