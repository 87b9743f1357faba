using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
	/// <summary>
	/// The marker model
	/// </summary>
	public class Marker : BaseMarker
	{
		#region Private Properties
		
		private int _id; //unique identifier
		private int _ownerId; //request user identifier

		private int _linkedContentType;
		private string _imageUrl;
		private int _parentContentId;

		private string _crsId;

		#endregion
		
		#region Getters and Setters
		
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>
		/// The identifier.
		/// </value>
		[PrimaryKey, JsonProperty(PropertyName = "id")]
		public int Id {
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Gets or sets the owner identifier.
		/// </summary>
		/// <value>
		/// The marker owner identifier.
		/// </value>
		[JsonProperty (PropertyName = "ownerId")]
		public int OwnerId {
			get { return _ownerId; }
			set { _ownerId = value; }
		}

		/// <summary>
		/// Gets or sets the type of the linked content.
		/// </summary>
		/// <value>
		/// The type of the linked content.
		/// </value>
		[JsonProperty (PropertyName = "cntType")]
		public int LinkedContentType {
			get { return _linkedContentType; }
			set { _linkedContentType = value; }
		}

		/// <summary>
		/// Gets or sets the image URL.
		/// </summary>
		/// <value>
		/// The image URL.
		/// </value>
		[JsonProperty (PropertyName = "imageUrl")]
		public string ImageUrl {
			get { return _imageUrl; }
			set { _imageUrl = value; }
		}

		/// <summary>
		/// Gets or sets the parent content identifier.
		/// </summary>
		/// <value>
		/// The parent content identifier.
		/// </value>
		[JsonProperty (PropertyName = "parentCntId")]
		public int ParentContentId {
			get { return _parentContentId; }
			set { _parentContentId = value; }
		}


		/// <summary>
		/// Gets or sets the CRS identifier.
		/// </summary>
		/// <value>
		/// The CRS identifier.
		/// </value>
		[JsonProperty (PropertyName = "crsId")]
		public string CrsId {
			get { return _crsId; }
			set { _crsId = value; }
		}

		
		/// <summary>
		/// This is local bookkeeping and is never sent to or read from the server. It is still
		/// stored in SQLite, which has no Ignore here.
		/// </summary>
		[JsonIgnore]
		public DateTime LastAccessDate { get; set; }
		
		#endregion
		
		#region Constructor(s)
		
		public Marker()
		{
			// The parameterless constructor is the one used by SQLite and by JSON deserialization,
			// so a materialised marker gets "now" rather than the stored time, unless a later
			// property set replaces it.
			LastAccessDate = DateTime.Now;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.Marker"/> class.
		/// </summary>
		/// <param name='id'>
		/// Identifier.
		/// </param>
		/// <param name='markerOwnerId'>
		/// Marker owner identifier.
		/// </param>
		/// <param name='markerBrandId'>
		/// Marker brand identifier.
		/// </param>
		/// <param name='linkedContentId'>
		/// Linked content identifier.
		/// </param>
		/// <param name='linkedContentType'>
		/// Linked content type.
		/// </param>
		/// <param name='width'>
		/// Width.
		/// </param>
		/// <param name='publishedFrom'>
		/// Published from.
		/// </param>
		/// <param name='publishedTo'>
		/// Published to.
		/// </param>
		/// <param name='updateDate'>
		/// Update date.
		/// </param>
		/// <param name='crsId'>
		/// CRS identifier.
		/// </param>
		/// <param name='parentContentId'>
		/// Parent content identifier.
		/// </param>
		/// <param name='imageUrl'>
		/// Image URL.
		/// </param>
		public Marker (int id, 
		               bool patternEnabled,
		               string name,
		               int markerOwnerId,
		               int markerBrandId,
		               int linkedContentId,
		               int linkedContentType,
		               double width,
		               DateTime publishedFrom,
		               DateTime publishedTo,
		               DateTime updateDate,
		               string crsId,
		               int parentContentId,
		               string imageUrl) : base(name, patternEnabled, markerOwnerId, markerBrandId, 
		                                       linkedContentId, width, publishedFrom, publishedTo, updateDate)
		{
			_id = id;
			_ownerId = markerOwnerId;
			_linkedContentType = linkedContentType;
			_crsId = crsId;
			_parentContentId = parentContentId;
			_imageUrl = imageUrl;
			LastAccessDate = DateTime.Now;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.Marker"/> class.
		/// </summary>
		/// <param name='jsonObject'>
		/// Json object.
		/// </param>
		public Marker (string jsonObject) 
		{
			Newtonsoft.Json.JsonConvert.PopulateObject (jsonObject, this);
		}
		
		#endregion

		#region Public methods

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.Marker"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.Marker"/>.
		/// </returns>
		public override string ToString ()
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject (this, Formatting.None);
		}

		/// <summary>
		/// Finds the skin matching the brand or, lacking a brand, the owner of this marker.
		/// </summary>
		/// <returns>The matching skin, or null.</returns>
		/// <param name='skins'>
		/// The skins to search.
		/// </param>
		public AppSkin FindSkin (List<AppSkin> skins)
		{
			foreach (AppSkin skin in skins) {
				if (MarkerBrandId > 1) {
					if (skin.BrandId == MarkerBrandId)
						return skin;
				} else if (OwnerId > 1) {
					if (skin.OwnerId == OwnerId && !(skin.BrandId > 1))
						return skin;
				}
			}

			return null;
		}

		#endregion
	}
	
	
}
