using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
	/// <summary>
	/// InfoContent base data model
	/// </summary>
	public class BaseInfoContent : GeoContent
	{	
		#region Private Properties

		private string _webViewUrl;
		private string _webViewContent;

		private string _email;
		private string _phoneNumber;

		private string _attachmentName;
		private string _attachmentDescription;

		private double _price;
		private string _eCommerceUrl;

		private string _youtubeVideoUrl;
		private string _youtubeVideoName;

		private string _videoUrl;
		private string _audioUrl;

		/// <summary>
		/// This is nullable so that a missing or null "date" in JSON stays null instead of
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _date;

		private int _categoryId;
		private int _subCategoryId;

		private int _viewPoints;
		private int _sharePoints;

		private string _facebookUrl;
		private string _twitterUrl;
		private string _pinterestUrl;
		private string _googleUrl;
		private string _instagramUrl;
		private string _linkedinUrl;

		private string _skypeAccount;
		private string _fax;

		private string _externalId;

		private string _discoverViewPointColor;

		#endregion

		#region Getters and Setters

		/// <summary>
		/// Gets or sets the website URL.
		/// </summary>
		/// <value>
		/// The website URL.
		/// </value>
		[JsonProperty (PropertyName = "webUrl")]
		public string WebViewUrl {
			get { return _webViewUrl; }
			set { _webViewUrl = value; }
		}

		/// <summary>
		/// Gets or sets the web view content.
		/// </summary>
		/// <value>
		/// The web view content.
		/// </value>
		[JsonProperty (PropertyName = "webViewContent")]
		public string WebViewContent {
			get { return _webViewContent; }
			set { _webViewContent = value;	}
		}

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>
		/// The email.
		/// </value>
		[JsonProperty (PropertyName = "email")]
		public string Email {
			get { return _email; }
			set { _email = value; }
		}

		/// <summary>
		/// Gets or sets the phone number.
		/// </summary>
		/// <value>
		/// The phone number.
		/// </value>
		[JsonProperty (PropertyName = "phone")]
		public string PhoneNumber {
			get { return _phoneNumber; }
			set { _phoneNumber = value; }
		}

		/// <summary>
		/// Gets or sets the name of the attachment.
		/// </summary>
		/// <value>
		/// The name of the attachment.
		/// </value>
		[JsonProperty (PropertyName = "attchmName")]
		public string AttachmentName {
			get { return _attachmentName; }
			set { _attachmentName = value; }
		}

		/// <summary>
		/// Gets or sets the attachment description.
		/// </summary>
		/// <value>
		/// The attachment description.
		/// </value>
		[JsonProperty (PropertyName = "attchmDescr")]
		public string AttachmentDescription {
			get { return _attachmentDescription; }
			set { _attachmentDescription = value; }
		}

		/// <summary>
		/// Gets or sets the price.
		/// </summary>
		/// <value>
		/// The price.
		/// </value>
		[JsonProperty (PropertyName = "price")]
		public double Price {
			get { return _price; }
			set { _price = value; }
		}
		
		/// <summary>
		/// Gets or sets the e-commerce URL.
		/// </summary>
		/// <value>
		/// The e-commerce URL.
		/// </value>
		[JsonProperty (PropertyName = "e-commerceUrl")]
		public string ECommerceUrl {
			get { return _eCommerceUrl; }
			set { _eCommerceUrl = value; }
		}

		/// <summary>
		/// Gets or sets the youtube video URL.
		/// </summary>
		/// <value>
		/// The youtube video URL.
		/// </value>
		[JsonProperty (PropertyName = "youtubeUrl")]
		public string YoutubeVideoUrl {
			get { return _youtubeVideoUrl; }
			set { _youtubeVideoUrl = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the youtube video.
		/// </summary>
		/// <value>
		/// The name of the youtube video.
		/// </value>
		[JsonProperty (PropertyName = "youtubeName")]
		public string YoutubeVideoName {
			get { return _youtubeVideoName; }
			set { _youtubeVideoName = value; }
		}

		/// <summary>
		/// Gets or sets the video URL.
		/// </summary>
		/// <value>
		/// The video URL.
		/// </value>
		[JsonProperty (PropertyName = "videoUrl")]
		public string VideoUrl {
			get { return _videoUrl; }
			set { _videoUrl = value; }
		}

		/// <summary>
		/// Gets or sets the audio URL.
		/// </summary>
		/// <value>
		/// The audio URL.
		/// </value>
		[JsonProperty (PropertyName = "audioUrl")]
		public string AudioUrl {
			get { return _audioUrl; }
			set { _audioUrl = value; }
		}
		
		/// <summary>
		/// Gets or sets the date.
		/// </summary>
		/// <value>
		/// The date.
		/// </value>
		[JsonProperty (PropertyName = "date")]
		public DateTime? Date {
			get { return _date; }
			set { _date = value; }
		}


		/// <summary>
		/// Gets or sets the category identifier.
		/// </summary>
		/// <value>
		/// The category identifier.
		/// </value>
		[JsonProperty (PropertyName = "catId")]
		public int CategoryId {
			get { return _categoryId; }
			set { _categoryId = value; }
		}

		/// <summary>
		/// Gets or sets the sub category identifier.
		/// </summary>
		/// <value>
		/// The sub category identifier.
		/// </value>
		[JsonProperty (PropertyName = "subCatId")]
		public int SubCategoryId {
			get { return _subCategoryId; }
			set { _subCategoryId = value; }
		}

		/// <summary>
		/// Gets or sets the view points.
		/// </summary>
		/// <value>
		/// The view points.
		/// </value>
		[JsonProperty (PropertyName = "viewPoints")]
		public int ViewPoints {
			get { return _viewPoints; }
			set { _viewPoints = value; }
		}

		/// <summary>
		/// Gets or sets the share points.
		/// </summary>
		/// <value>
		/// The share points.
		/// </value>
		[JsonProperty (PropertyName = "sharePoints")]
		public int SharePoints {
			get { return _sharePoints; }
			set { _sharePoints = value; }
		}

		/// <summary>
		/// Gets or sets the facebook URL.
		/// </summary>
		/// <value>
		/// The facebook URL.
		/// </value>
		[JsonProperty (PropertyName = "fbUrl")]
		public string FacebookUrl {
			get { return _facebookUrl; }
			set { _facebookUrl = value; }
		}

		/// <summary>
		/// Gets or sets the twitter URL.
		/// </summary>
		/// <value>
		/// The twitter URL.
		/// </value>
		[JsonProperty (PropertyName = "twUrl")]
		public string TwitterUrl {
			get { return _twitterUrl; }
			set { _twitterUrl = value; }
		}

		/// <summary>
		/// Gets or sets the pinterest URL.
		/// </summary>
		/// <value>
		/// The pinterest URL.
		/// </value>
		[JsonProperty (PropertyName = "pinUrl")]
		public string PinterestUrl {
			get { return _pinterestUrl; }
			set { _pinterestUrl = value; }
		}

		/// <summary>
		/// Gets or sets the google URL.
		/// </summary>
		/// <value>
		/// The google URL.
		/// </value>
		[JsonProperty (PropertyName = "googleUrl")]
		public string GoogleUrl {
			get { return _googleUrl; }
			set { _googleUrl = value; }
		}

		/// <summary>
		/// Gets or sets the instagram URL.
		/// </summary>
		/// <value>
		/// The instagram URL.
		/// </value>
		[JsonProperty (PropertyName = "instUrl")]
		public string InstagramUrl {
			get { return _instagramUrl; }
			set { _instagramUrl = value; }
		}

		/// <summary>
		/// Gets or sets the linkedin URL.
		/// </summary>
		/// <value>
		/// The linkedin URL.
		/// </value>
		[JsonProperty (PropertyName = "linkedinUrl")]
		public string LinkedinUrl {
			get { return _linkedinUrl; }
			set { _linkedinUrl = value; }
		}

		/// <summary>
		/// Gets or sets the skype account.
		/// </summary>
		/// <value>
		/// The skype account.
		/// </value>
		[JsonProperty (PropertyName = "skype")]
		public string SkypeAccount {
			get { return _skypeAccount; }
			set { _skypeAccount = value; }
		}

		/// <summary>
		/// Gets or sets the fax.
		/// </summary>
		/// <value>
		/// The fax.
		/// </value>
		[JsonProperty (PropertyName = "fax")]
		public string Fax {
			get { return _fax; }
			set { _fax = value; }
		}

		/// <summary>
		/// Gets or sets the external identifier.
		/// </summary>
		/// <value>
		/// The external identifier.
		/// </value>
		[JsonProperty (PropertyName = "extlId")]
		public string ExternalId {
			get { return _externalId; }
			set { _externalId = value; }
		}

		/// <summary>
		/// Gets or sets the discover view point color.
		/// </summary>
		/// <value>
		/// The color of the discover view point.
		/// </value>
		[JsonProperty (PropertyName = "drViewColor")]
		public string DiscoverViewPointColor {
			get { return _discoverViewPointColor; }
			set { _discoverViewPointColor = value; }
		}

		#endregion
		
		#region Constructor(s)

		public BaseInfoContent()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.BaseInfoContent"/> class.
		/// </summary>
		/// <param name='id'>
		/// Identifier.
		/// </param>
		/// <param name='title'>
		/// Title.
		/// </param>
		/// <param name='description'>
		/// Description.
		/// </param>
		/// <param name='imageUrl'>
		/// Image URL.
		/// </param>
		/// <param name='adminId'>
		/// Admin identifier.
		/// </param>
		/// <param name='ownerId'>
		/// Owner identifier.
		/// </param>
		/// <param name='skinId'>
		/// Skin identifier.
		/// </param>
		/// <param name='brandId'>
		/// Brand identifier.
		/// </param>
		/// <param name='contentView'>
		/// Content view.
		/// </param>
		/// <param name='addressName'>
		/// Address name.
		/// </param>
		/// <param name='webViewUrl'>
		/// Website URL.
		/// </param>
		/// <param name='webViewContent'>
		/// Web view content.
		/// </param>
		/// <param name='email'>
		/// Email.
		/// </param>
		/// <param name='phoneNumber'>
		/// Phone number.
		/// </param>
		/// <param name='latitude'>
		/// Latitude.
		/// </param>
		/// <param name='longitude'>
		/// Longitude.
		/// </param>
		/// <param name='altitute'>
		/// Altitute.
		/// </param>
		/// <param name='attachmentName'>
		/// Attachment name.
		/// </param>
		/// <param name='attachmentDescription'>
		/// Attachment description.
		/// </param>
		/// <param name='price'>
		/// Price.
		/// </param>
		/// <param name='eCommerceUrl'>
		/// E-commerce URL.
		/// </param>
		/// <param name='youtubeVideoUrl'>
		/// Youtube video URL.
		/// </param>
		/// <param name='youtubeVideoName'>
		/// Youtube video name.
		/// </param>
		/// <param name='videoUrl'>
		/// Video URL.
		/// </param>
		/// <param name='audioUrl'>
		/// Audio URL.
		/// </param>
		/// <param name='fbUrl'>
		/// Facebook URL.
		/// </param>
		/// <param name='twUrl'>
		/// Twitter URL.
		/// </param>
		/// <param name='pinUrl'>
		/// Pinterest URL.
		/// </param>
		/// <param name='googleUrl'>
		/// Google URL.
		/// </param>
		/// <param name='instUrl'>
		/// Instagram URL.
		/// </param>
		/// <param name='linkedinUrl'>
		/// Linkedin URL.
		/// </param>
		/// <param name='skype'>
		/// Skpe.
		/// </param>
		/// <param name='fax'>
		/// Fax.
		/// </param>
		/// <param name='externalId'>
		/// External identifier.
		/// </param>
		public BaseInfoContent(int id, 
		                   string title, 
		                   string description, 
		                   string imageUrl, 
		                   int adminId,
		                   int ownerId,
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
		                   string discoverViewPointColor)
			: base (id, title, description, imageUrl, 1, contentView,
		        brandId, ownerId, adminId, skinId, addressName, latitude, 
		        longitude, altitute)
		{
			_webViewUrl = webViewUrl;
			_webViewContent = webViewContent;
			_email = email;
			_phoneNumber = phoneNumber;
			_attachmentName = attachmentName;
			_attachmentDescription = attachmentDescription;
			_price = price;
			_eCommerceUrl = eCommerceUrl;
			_youtubeVideoUrl = youtubeVideoUrl;
			_youtubeVideoName = youtubeVideoName;
			_videoUrl = videoUrl;
			_audioUrl = audioUrl;
			_facebookUrl = fbUrl;
			_twitterUrl = twUrl;
			_pinterestUrl = pinUrl;
			_googleUrl = googleUrl;
			_instagramUrl = instUrl;
			_linkedinUrl = linkedinUrl;
			_skypeAccount = skype;
			_fax = fax;
			_externalId = externalId;
			_discoverViewPointColor = discoverViewPointColor;
		}
		
		#endregion

		#region Public methods
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.BaseInfoContent"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.BaseInfoContent"/>.
		/// </returns>
		public override string ToString ()
		{
			// The string form is the compact JSON of the runtime type. Subclass fields are
			// included, and JsonIgnore members are left out.
			return Newtonsoft.Json.JsonConvert.SerializeObject (this, Formatting.None);
		}
		
		/// <summary>
		/// Copies the current instance data into a newly created instance of <see cref="GartaTo.Models.GeoContent"/>,
		/// returning it.
		/// </summary>
		/// <returns>
		/// A <see cref="GartaTo.Models.GeoContent"/> instance whose data is a copy of the instance where the method
		/// has been invoked.
		/// </returns>
		public GeoContent CopyToGeoContent ()
		{
			return new GeoContent (Id, Title, Description, ImageUrl, ContentType, ContentView, BrandId, 
				OwnerId, AdminId, SkinId, AddressName, Latitude, Longitude, Altitute);
		}

		/// <summary>
		/// Copies the current instance data into a newly created instance of <see cref="GartaTo.Models.FavoriteContent"/>,
		/// returning it.
		/// </summary>
		/// <returns>
		/// A <see cref="GartaTo.Models.FavoriteContent"/> instance whose data is a copy of the instance where the method
		/// has been invoked.
		/// </returns>
		public FavoriteContent CopyToFavoriteContent ()
		{
			return new FavoriteContent (Id, Title, ContentType, ContentView, Description, ImageUrl, BrandId, OwnerId, AdminId, SkinId, Price);
		}
		
		#endregion
	}
}
