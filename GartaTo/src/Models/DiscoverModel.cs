/*
 * A record for a discover model linked to a content item, holding a server status, a failure
 * message, a server hash, a locally kept hash and a synced flag, with Id as the SQLite primary
 * key. The keyed values go through JSON. LocalHash is stored in SQLite but never written or read
 * as JSON. Content is neither stored nor serialized, so it lives only in memory and must be set
 * again after an instance is loaded.
 */
namespace GartaTo.Models
{
    public class DiscoverModel
    {
        /// <summary>
        /// The explicit values keep the numbers fixed. Newtonsoft writes the enum as these numbers
        /// by default, so Failed is written as 4. NotSet, with value 0, is also the status of a
        /// fresh instance.
        /// </summary>
        public enum ModelStatus
        {
            NotSet = 0,
            ToProcess = 1,
            Processing = 2,
            Enable = 3,
            Failed = 4,
            Deleted = 5
        }

        #region Fields
        private int _id = 0;
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        [SQLite.PrimaryKey]
        public int Id
        {
            get { return _id; }
            set
            { 
                _id = value; 
            }
        }
        private string _uniqueId;
        [Newtonsoft.Json.JsonProperty(PropertyName = "uniqueId")]
        public string UniqueId
        {
            get
            {
                return _uniqueId;
            }

            set
            {
                _uniqueId = value;
            }
        }
        private int _contentId;
        [Newtonsoft.Json.JsonProperty(PropertyName = "contentId")]
        public int ContentId
        {
            get
            {
                return _contentId;
            }

            set
            {
                _contentId = value;
            }
        }     
        /// <summary>
        /// Sent and received under the key "hash". LocalHash never is.
        /// </summary>
        private string _serverHash;
        [Newtonsoft.Json.JsonProperty(PropertyName = "hash")]
        public string ServerHash
        {
            get { return _serverHash; }
            set
            {
                _serverHash = value;
            }
        }
        private bool _synced;
        [Newtonsoft.Json.JsonProperty(PropertyName = "synced")]
        public bool Synced
        {
            get { return _synced; }
            set
            {
                _synced = value;
            }
        }
        private string _localHash;
        [Newtonsoft.Json.JsonIgnore]
        public string LocalHash
        {
            get { return _localHash; }
            set
            {
                _localHash = value;
            }
        }
        private ModelStatus _status;
        [Newtonsoft.Json.JsonProperty(PropertyName = "status")]
        public ModelStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// Sent under the key "errMsg". Nothing in this class ties it to Status.
        /// </summary>
        private string _statusFailedMessage;
        [Newtonsoft.Json.JsonProperty(PropertyName = "errMsg")]
        public string StatusFailedMessage
        {
            get { return _statusFailedMessage; }
            set
            {
                _statusFailedMessage = value;
            }
        }
        /// <summary>
        /// Ignored by both JSON and SQLite, so it is null after deserializing or loading until a
        /// caller assigns it.
        /// </summary>
        private InfoContent _content;
        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public InfoContent Content
        {
            get { return _content; }
            set { _content = value; }
        }        
        #endregion
        
        #region Constructors & Destructor & ToString
        public DiscoverModel(){ }        
        /// <summary>
        /// Sets every value except LocalHash and Content, which stay null.
        /// </summary>
        public DiscoverModel(int id, string uniqueId, int contentId, string serverHash, bool synced, ModelStatus status, string statusFailedMessage)
            :this()
        {            
            _id = id;
            _uniqueId = uniqueId;
            _contentId = contentId;            
            _serverHash = serverHash;
            _synced = synced;
            _status = status;
            _statusFailedMessage = statusFailedMessage;            
        }
        #endregion
    }
}
