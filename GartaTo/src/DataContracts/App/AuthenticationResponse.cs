using Newtonsoft.Json;
using System.Linq;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Represents the authentication response from CRS to App
    /// </summary>
    public class AuthenticationResponse
    {
        private int _userId;

        [JsonProperty(PropertyName="userId")]
        public int UserId { get => _userId; internal set => _userId = value; }

        public AuthenticationResponse(int userId)
        {
            _userId = userId;
        }
    }
}
