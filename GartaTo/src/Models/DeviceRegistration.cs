/*
 * Registration data for one device: a registration id, a device id and a platform, with an
 * optional user name, all mapped to short JSON keys. The four-argument constructor reuses the
 * three-argument one and then adds the user name. The other constructors leave Username null.
 */
using System;
using Newtonsoft.Json;


namespace GartaTo.Models
{
    public class DeviceRegistration
    {
        #region Fields
        private String _registrationId;
        [JsonProperty(PropertyName = "regId")]
        public String RegistrationId
        {
            get { return _registrationId; }
            set { _registrationId = value; }
        }        
        private String _deviceId;
        [JsonProperty(PropertyName = "deviceId")]
        public String DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }        
        private PlatformType _platform;
        [JsonProperty(PropertyName = "platform")]
        public PlatformType Platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        private String _username;
        [JsonProperty(PropertyName = "username")]
        public String Username
        {
            get { return _username; }
            set { _username = value; }
        }
        #endregion

        public DeviceRegistration()
        {
        }
        public DeviceRegistration(String registrationId, String deviceId, PlatformType platform)
        {
            _registrationId = registrationId;
            _deviceId = deviceId;
            _platform = platform;
        }
        /// <summary>
        /// Chains to the three-value constructor so the shared fields are set in one place.
        /// </summary>
        public DeviceRegistration(String registrationId, String deviceId, PlatformType platform, String username):this(registrationId, deviceId, platform)
        {
            _username = username;
        }
    }
}
