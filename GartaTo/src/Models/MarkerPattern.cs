using System.Collections.Generic;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	/// <summary>
	/// The marker pattern model
	/// </summary>
	public class MarkerPattern
	{
		#region Private Properties

		private string _name;
		private int _ownerId;
		private int _markerId;
		private int _patternCode;
		private int _brandId;
		private int _linkedContentId;

		#endregion

		#region Getters and Setters

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		[JsonProperty (PropertyName = "name")]
		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the owner identifier.
		/// </summary>
		/// <value>
		/// The owner identifier.
		/// </value>
		[JsonProperty (PropertyName = "ownerId")]
		public int OwnerId {
			get { return _ownerId; }
			set { _ownerId = value; }
		}

		/// <summary>
		/// Gets or sets the marker identifier.
		/// </summary>
		/// <value>
		/// The marker identifier.
		/// </value>
		[JsonProperty (PropertyName = "markerId")]
		public int MarkerId {
			get { return _markerId; }
			set { _markerId = value; }
		}

		/// <summary>
		/// Gets or sets the pattern code.
		/// </summary>
		/// <value>
		/// The pattern code.
		/// </value>
		[JsonProperty (PropertyName = "pCode")]
		public int PatternCode {
			get { return _patternCode; }
			set { _patternCode = value; }
		}

		/// <summary>
		/// Gets or sets the brand identifier.
		/// </summary>
		/// <value>
		/// The brand identifier.
		/// </value>
		[JsonProperty (PropertyName = "brandId")]
		public int BrandId {
			get { return _brandId; }
			set { _brandId = value; }
		}

		/// <summary>
		/// Gets or sets the linked content identifier.
		/// </summary>
		/// <value>
		/// The linked content identifier.
		/// </value>
		[JsonProperty (PropertyName = "cntId")]
		public int LinkedContentId {
			get { return _linkedContentId; }
			set { _linkedContentId = value; }
		}

		#endregion

		#region Constructor(s)

		public MarkerPattern()
		{
		}

		public MarkerPattern(int markerId, int pCode, string name, int brandId, int linkedContentId, int ownerId) : this()
		{
			_markerId = markerId;
			_patternCode = pCode;
			_name = name;
			_brandId = brandId;
			_linkedContentId = linkedContentId;
			_ownerId = ownerId;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Finds the skin matching the brand or, lacking a brand, the owner of this pattern.
		/// </summary>
		/// <returns>The matching skin, or null.</returns>
		/// <param name='skins'>
		/// The skins to search.
		/// </param>
		public AppSkin FindSkin (List<AppSkin> skins)
		{
			foreach (AppSkin skin in skins) {
				// This condition does not depend on the skin, yet it is tested on every pass. It
				// picks the matching rule once for the whole loop.
				if (BrandId > 1) {
					if (skin.BrandId == BrandId)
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
