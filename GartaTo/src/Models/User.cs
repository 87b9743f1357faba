/*
 * Holds a user's profile (names, gender, birthday, contact data, CAP, Check1, image URL and
 * fidelity points) as a SQLite row keyed by Id and as a JSON object, plus the nested Account that
 * pairs an account id and token with a provider type. Setting FirstName or LastName recomputes
 * CompleteName, so the "name" value and the separate name parts can overwrite each other,
 * depending on which is assigned last.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace GartaTo.Models
{
    /// <summary>
    /// Represents App user data that is shared with CRS
    /// </summary>
    public class User
    {
        private int _id;
        private string _completeName;
        private string _firstName;
        private string _lastName;
        private UserGender _gender;
        private DateTime _birthday;
        private string _email;
        private string _phone;
        private string _cap;
        private bool _check1;
        private string _profileImageUrl;
        private int _fidelityPoints;


        [JsonProperty(PropertyName ="id"), PrimaryKey]
        public int Id { get => _id; set => _id = value; }
        [JsonProperty(PropertyName = "name")]
        public string CompleteName { get => _completeName; set => _completeName = value; }
        /// <summary>
        /// Json.NET assigns properties in JSON key order, so if "first_name" or "last_name" follows
        /// "name" in the payload, the recomputed value replaces the sent "name".
        /// </summary>
        [JsonProperty(PropertyName = "first_name")]
        public string FirstName { get => _firstName; set { _firstName = value; SetCompleteName();  } }
        [JsonProperty(PropertyName = "last_name")]
        public string LastName { get => _lastName; set { _lastName = value; SetCompleteName();  } }
        [JsonProperty(PropertyName = "gender")]
        public UserGender Gender { get => _gender; set => _gender = value; }
        [JsonProperty(PropertyName = "birthday")]
        public DateTime Birthday { get => _birthday; set => _birthday = value; }
        [JsonProperty(PropertyName = "email")]
        public string Email { get => _email; set => _email = value; }
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get => _phone; set => _phone = value; }
        [JsonProperty(PropertyName = "cap")]
        public string CAP { get => _cap; set => _cap = value; }
        [JsonProperty(PropertyName = "check1")]
        public bool Check1 { get => _check1; set => _check1 = value; }
        [JsonProperty(PropertyName = "imageUrl")]
        public string ProfileImageUrl { get => _profileImageUrl; set => _profileImageUrl = value; }
        [JsonProperty(PropertyName = "fidelityPoints")]
        public int FidelityPoints { get => _fidelityPoints; set => _fidelityPoints = value; }

        public User()
        { }

        /// <summary>
        /// Each constructor chains to the previous one, so User(id, completeName) sets Id and then
        /// CompleteName without touching the name parts.
        /// </summary>
        public User(int id) : this()
        {
            _id = id;
        }

        public User(int id, string completeName) : this(id)
        {
            _completeName = completeName;
        }

        /// <summary>
        /// Joins the two parts with one space and skips empty parts: "A" and "B" give "A B", only
        /// "B" gives "B", only "A" gives "A". When FirstName is empty, CompleteName takes LastName
        /// as it is, which may be null or empty.
        /// </summary>
        private void SetCompleteName()
        {
            _completeName = FirstName;
            if (String.IsNullOrEmpty(_completeName))
                _completeName = LastName;
            else if (!String.IsNullOrEmpty(LastName))
                _completeName += " " + LastName;
        }


        /// <summary>
        /// Defines how the user is authenticated
        /// </summary>
        public class Account
        {
            private string _id;
            private string _token;
            private AccountProviderType _providerType;


            [PrimaryKey, JsonProperty(PropertyName = "id")]
            public string Id { get => _id; set => _id = value; }
            [JsonProperty(PropertyName ="token")]
            public string Token { get => _token; set => _token = value; }
            [JsonProperty(PropertyName ="providerType")]
            public AccountProviderType ProviderType { get => _providerType; set => _providerType = value; }

            /// <summary>
            /// Chains to the empty constructor, which Json.NET and SQLite can also use directly,
            /// then stores the three values unchecked.
            /// </summary>
            public Account(string id, string token, AccountProviderType providerType) : this()
            {
                _id = id;
                _token = token;
                _providerType = providerType;
            }

            public Account()
            { }
        }
    }
}
