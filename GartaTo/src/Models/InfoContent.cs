using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	/// <summary>
	/// Content model for a single item as received from the server and stored locally. On top of
	/// the base fields it adds the image ratio, slide show images, attachment URL, group, review
	/// figures, author and genres.
	/// </summary>
	public class InfoContent : BaseInfoContent
	{
		#region Private Properties
		
		private double _imageSizeRatio;
		
		/// <summary>
		/// The slide show is kept in two forms that shadow each other: a comma-joined string for
		/// the database column and an array for JSON. Each setter rebuilds the other form.
		/// </summary>
		private string _slideShowImagesString;
		private string [] _slideShowImageUrls;

		private string _attachmentUrl;
		private int _groupId;

		private int _reviewsCount;
		private double _reviewsRating;

		private string _authorName;
		private int _authorId;

		private string [] _genres;
		private string _genresList;


		#endregion
		
		#region Getters and Setters
		
		/// <summary>
		/// Gets or sets the size ratio.
		/// </summary>
		/// <value>
		/// The size ratio.
		/// </value>
		[JsonProperty (PropertyName = "imageRatio")]
		public virtual double ImageSizeRatio {
			get { return _imageSizeRatio; }
			set { _imageSizeRatio = value; }
		}

		/// <summary>
		/// This is hidden from JSON so the server sees only the array. The string form is the one a
		/// SQLite column can hold, since the array property is ignored by SQLite.
		/// </summary>
		[JsonIgnore]
		public string SlideShowImagesString {
			get { return _slideShowImagesString; }
			set { 
				_slideShowImagesString = value;

				// A null or empty string gives an empty array, never null. Splitting on ',' keeps
				// empty entries, so "a,,b" yields three items. A URL that contains a comma would
				// be split into two.
				if (!string.IsNullOrEmpty (_slideShowImagesString))
					_slideShowImageUrls = _slideShowImagesString.Split (',');
				else
					_slideShowImageUrls = new string[0];
			}
		}

		/// <summary>
		/// Gets or sets the slide show image URLS.
		/// </summary>
		/// <value>
		/// The slide show image urls.
		/// </value>
		[JsonProperty (PropertyName = "imageUrls")]
		[SQLite.Ignore]
		public string[] SlideShowImages {
			get { return _slideShowImageUrls; }
			// Setting null or an empty array stores a null string, not an empty one. A round trip
			// through the database therefore turns an empty array back into an empty array, not
			// null.
			set { 
				_slideShowImageUrls = value;

				if (_slideShowImageUrls != null && _slideShowImageUrls.Length > 0)
					_slideShowImagesString = string.Join (",", _slideShowImageUrls);
				else
					_slideShowImagesString = null;
			}
		}

		/// <summary>
		/// Gets or sets the attachment URL.
		/// </summary>
		/// <value>
		/// The attachment URL.
		/// </value>
		[JsonProperty (PropertyName = "attchmUrl")]
		public string AttachmentUrl {
			get { return _attachmentUrl; }
			set { _attachmentUrl = value; }
		}

		/// <summary>
		/// Gets or sets the group identifier.
		/// </summary>
		/// <value>
		/// The group identifier.
		/// </value>
		[JsonProperty (PropertyName = "groupId")]
		public int GroupId {
			get { return _groupId; }
			set { _groupId = value; }
		}

		/// <summary>
		/// Gets or sets the number of reviews.
		/// </summary>
		/// <value>
		/// The reviews count.
		/// </value>
		[JsonProperty (PropertyName = "revsCount")]
		public int ReviewsCount {
			get { return _reviewsCount; }
			set { _reviewsCount = value; }
		}

		/// <summary>
		/// Gets or sets the reviews rating.
		/// </summary>
		/// <value>
		/// The reviews rating.
		/// </value>
		[JsonProperty (PropertyName = "revsRating")]
		public double ReviewsRating {
			get { return _reviewsRating; }
			set { _reviewsRating = value; }
		}

		/// <summary>
		/// Gets or sets the author name.
		/// </summary>
		/// <value>
		/// The name of the author.
		/// </value>
		[JsonProperty (PropertyName = "authorName")]
		public string AuthorName {
			get { return _authorName; }
			set { _authorName = value; }
		}
		
		/// <summary>
		/// Gets or sets the author identifier.
		/// </summary>
		/// <value>
		/// The author identifier.
		/// </value>
		[JsonProperty (PropertyName = "authorId")]
		public int AuthorId {
			get { return _authorId; }
			set { _authorId = value; }
		}

		/// <summary>
		/// The JSON array is ignored by SQLite. GenresList is the persisted form that stands in for
		/// it.
		/// </summary>
		[SQLite.Ignore]
		[JsonProperty (PropertyName = "genres")]
		public string[] Genres {
			get { return _genres; }
			set { 
				_genres = value;
				
				// Genres are joined with ", " (comma plus space). When GenresList is read back it
				// is split on ", " or ',', so no item keeps a leading space. For
				// example ["Rock","Pop"] becomes "Rock, Pop" and then ["Rock","Pop"].
				if (_genres != null && _genres.Length > 0)
					_genresList = string.Join (", ", _genres);
				else
					_genresList = string.Empty;
			}
		}

		/// <summary>
		/// This is the database-only mirror of Genres. It stays empty rather than null when there
		/// are no genres.
		/// </summary>
		[JsonIgnore]
		public string GenresList {
			get { return _genresList; }
			set { 
				_genresList = value;

				// RemoveEmptyEntries drops blanks caused by trailing or doubled commas. Entries
				// made only of spaces are kept.
				if (string.IsNullOrEmpty (_genresList))
					_genres = new string[0];
				else
					_genres = _genresList.Split (new string[]{", ", ","}, StringSplitOptions.RemoveEmptyEntries);
			}
		}
		
		#endregion
		
		#region Constructor(s)

		public InfoContent()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.InfoContent"/> class.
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
		/// <param name='websiteUrl'>
		/// Website URL.
		/// </param>
		/// <param name='contentViewType'>
		/// Content view type.
		/// </param>
		/// <param name='ownerId'>
		/// Owner identifier.
		/// </param>
		/// <param name='adminId'>
		/// Admin identifier of the actual company.
		/// </param>
		/// <param name='skinId'>
		/// Skin identifier
		/// </param>
		/// <param name='brandId'>
		/// Brand identifier
		/// </param>
		/// <param name='genres'>
		/// list of genres of the content
		/// </param>
		public InfoContent(int id, 
		                   string title, 
		                   string description, 
		                   string imageUrl,
		                   double imageRatio,
		                   int ownerId,
		                   int adminId,
		                   int skinId,
		                   int brandId,
		                   int contentView,
		                   
		                   string[] slideShowImages,
		                   string addressName,
		                   string webViewUrl,
		                   string webViewContent,
		                   string email,
		                   string phoneNumber,
		                   float latitude, 
		                   float longitude, 
		                   float altitute,
		                   string attachmentUrl,
		                   string attachmentName,
		                   string attachmentDescription,
		                   double price,
		                   string eCommerceUrl,
		                   string youtubeVideoUrl,
		                   string youtubeVideoName,
		                   int documentReviewsCount,
		                   double documentReviewsRating,
		                   int authorId,
		                   string authorName,
		                   string[] genres,
		                   int groupId,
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
			: base (id, title, description, imageUrl, adminId, ownerId, skinId, brandId, contentView,
		        addressName, webViewUrl, webViewContent, email, phoneNumber, latitude, longitude,
		        altitute, attachmentName, attachmentDescription, price, eCommerceUrl, 
		        youtubeVideoUrl, youtubeVideoName, videoUrl, audioUrl,
		        fbUrl, twUrl, pinUrl, googleUrl, instUrl, linkedinUrl, skype, fax,
		        externalId, discoverViewPointColor)
		{
			_imageSizeRatio = imageRatio;
			_attachmentUrl = attachmentUrl;
			_groupId = groupId;
			
			_reviewsCount = documentReviewsCount;
			_reviewsRating = documentReviewsRating;
			
			_authorId = authorId;
			_authorName = authorName;
			
			// These assign through the properties, so the setters keep the persisted string
			// forms in step with the arrays.
			Genres = genres;
			SlideShowImages = slideShowImages;
		}
		
		#endregion

		#region Public methods
		
		/// <summary>
		/// Creates a new instance of <see cref="GartaTo.Models.SaveInfoContent"/>,
		/// copying this instance data into the new one.
		/// </summary>
		/// <returns>A SaveInfoContent instance.</returns>
		public SaveInfoContent ToSaveInfoContent()
		{
			SaveInfoContent content = new SaveInfoContent (Title, Description,
                       SkinId,
                       BrandId,
                       ContentView,
                       AddressName,
                       WebViewUrl,
                       WebViewContent,
                       Email,
                       PhoneNumber,
                       Latitude,
                       Longitude,
                       Altitute,
                       AttachmentName,
                       AttachmentDescription,
                       Price,
                       ECommerceUrl,
                       YoutubeVideoUrl,
                       YoutubeVideoName,
                       VideoUrl,
                       AudioUrl,
                       FacebookUrl,
                       TwitterUrl,
                       PinterestUrl,
                       GoogleUrl,
                       InstagramUrl,
                       LinkedinUrl,
                       SkypeAccount,
                       Fax,
                       ExternalId,
                       DiscoverViewPointColor);
			// Id is set after construction because the SaveInfoContent constructor always passes
			// 0. This keeps the source Id so an update can target the existing item. Id is
			// excluded from that type's JSON.
			content.Id = Id;
			return content;
		}
		
		#endregion
	}
}
