/*
 * Describes a content item to be saved or updated. It reuses every field of BaseInfoContent, hides
 * the identity fields from JSON and adds the names of uploaded streams. The constructor fills the
 * base with a zero id, zero owner and admin, and no image URL. A caller updating an existing item
 * must therefore set Id afterwards, as InfoContent.ToSaveInfoContent does. The inherited ToString
 * serializes the instance, so the overrides below decide which fields appear in that JSON.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// The data structure for saving or updating a content
    /// </summary>
    public class SaveInfoContent : BaseInfoContent
    {

        #region Getters and Setters
        
        /// <summary>
        /// Overridden only to attach JsonIgnore. Reads and writes still go to the base value, so Id
        /// is kept in memory but left out of the serialized request.
        /// </summary>
        [JsonIgnore]
        public override int Id {
            get { return base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// The image travels by stream name through ImageStreamName, so the inherited URL is hidden
        /// from JSON. The constructor passes null for it anyway.
        /// </summary>
        [JsonIgnore]
        public override string ImageUrl {
            get { return base.ImageUrl; }
            set { base.ImageUrl = value; }
        }

        /// <summary>
        /// Owner and admin are zero after construction and are excluded from the JSON, so a value
        /// set here never reaches the serialized output.
        /// </summary>
        [JsonIgnore]
        public override int OwnerId {
            get { return base.OwnerId; }
            set { base.OwnerId = value; }
        }

        /// <summary>
        /// Same pass-through pattern as OwnerId: storage stays in the base and serialization skips
        /// it.
        /// </summary>
        [JsonIgnore]
        public override int AdminId {
            get { return base.AdminId; }
            set { base.AdminId = value; }
        }

        /// <summary>
        /// None of the stream-name properties is set by the constructor. Each stays null until a
        /// caller assigns it.
        /// </summary>
        [JsonProperty (PropertyName = "imageStreamName")]
        public string ImageStreamName { get; set; }
        [JsonProperty (PropertyName = "attchmStreamName")]
        public string AttachmentStreamName { get; set; }

        [JsonProperty (PropertyName = "videoStreamName")]
        public string VideoStreamName { get; set; }

        [JsonProperty (PropertyName = "audioStreamName")]
        public string AudioStreamName { get; set; }
        #endregion
        
        #region Constructor(s)
        
        /// <summary>
        /// Takes only the editable fields. The base receives 0 for id, null for imageUrl and 0 for
        /// both adminId and ownerId, and BaseInfoContent then passes content type 1 on to
        /// GeoContent. The arguments must follow BaseInfoContent's parameter order, where adminId
        /// comes before ownerId.
        /// </summary>
        public SaveInfoContent(string title, 
                               string description,
                               int skinId,
                               int brandId,
                               int contentView,
                               string addressName,
                               string webViewUrl,
                               string webViewContent,
                               string email,
                               string phoneNumber,
                               float latitude, 
                               float longitude, 
                               float altitute,
                               string attachmentName,
                               string attachmentDescription,
                               double price,
                               string eCommerceUrl,
                               string youtubeVideoUrl,
                               string youtubeVideoName,
                               string videoUrl,
                               string audioUrl,
                               string fbUrl,
                               string twUrl,
                               string pinUrl,
                               string googleUrl,
                               string instUrl,
                               string linkedinUrl,
                               string skype,
                               string fax,
                               string externalId,
                               string discoverViewPointColor) : base(0, 
                                                                     title, 
                                                                     description,
                                                                     null,
                                                                     0,
                                                                     0,
                                                                     skinId,
                                                                     brandId,
                                                                     contentView,
                                                                     addressName,
                                                                     webViewUrl,
                                                                     webViewContent,
                                                                     email,
                                                                     phoneNumber,
                                                                     latitude,
                                                                     longitude,
                                                                     altitute,
                                                                     attachmentName,
                                                                     attachmentDescription,
                                                                     price,
                                                                     eCommerceUrl,
                                                                     youtubeVideoUrl,
                                                                     youtubeVideoName,
                                                                     videoUrl,
                                                                     audioUrl,
                                                                     fbUrl,
                                                                     twUrl,
                                                                     pinUrl,
                                                                     googleUrl,
                                                                     instUrl,
                                                                     linkedinUrl,
                                                                     skype,
                                                                     fax,
                                                                     externalId,
                                                                     discoverViewPointColor)
        {
        
        }
        
        #endregion
    }
}
