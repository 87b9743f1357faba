using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
	/// <summary>
	/// A discover view of a model. It holds contents placed at key points, and its image files are
	/// named after UniqueId.
	/// </summary>
	public class DiscoverModelView
	{
		#region Private Properties
		
		private int _id = 0;
		private string _uniqueId;
		private int _modelId = 0;
		private int _rating = 0;

		/// <summary>
		/// The list is created up front so that Add, Remove and lookup work on a fresh instance. It
		/// is ignored by SQLite, so contents loaded from the database start empty.
		/// </summary>
		private List<DiscoverModelViewContent> _contents = new List<DiscoverModelViewContent>();
		
		#endregion
		
		#region Getters and Setters
		
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>
		/// The identifier.
		/// </value>
		[PrimaryKey, JsonProperty (PropertyName = "id")]
		public int Id {
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Gets or sets the unique identifier.
		/// </summary>
		/// <value>
		/// The unique identifier.
		/// </value>
		[JsonProperty (PropertyName = "uniqueId")]
		public string UniqueId {
			get { return _uniqueId; }
			set { _uniqueId = value; }
		}
		
		/// <summary>
		/// Gets or sets the model identifier.
		/// </summary>
		/// <value>
		/// The model identifier.
		/// </value>
		[JsonProperty (PropertyName = "modelId")]
		public int ModelId {
			get { return _modelId; }
			set { _modelId = value; }
		}
		
		/// <summary>
		/// Gets or sets the rating.
		/// </summary>
		/// <value>
		/// The rating.
		/// </value>
		[JsonProperty (PropertyName = "rating")]
		public int Rating {
			get { return _rating; }
			set { _rating = value; }
		}
		
		/// <summary>
		/// Gets or sets the contents.
		/// </summary>
		/// <value>
		/// The contents.
		/// </value>
		[JsonProperty (PropertyName = "contents")]
		[Ignore]
		public List<DiscoverModelViewContent> Contents {
			get { return _contents; }
			set { _contents = value; }
		}
		
		#endregion
		
		#region Constructor(s)
		
		public DiscoverModelView()
		{
		}
		
		public DiscoverModelView (int modelId) : this ()
		{
			_modelId = modelId;
		}
		
		public DiscoverModelView (int id, string uniqueId, int modelId) : this (modelId)
		{
			_id = id;
			_uniqueId = uniqueId;
		}

		#endregion
		
		#region Public methods
		
		/// <summary>
		/// A null UniqueId gives ".jpg", because string concatenation treats null as empty.
		/// </summary>
		public string GetImageFileName ()
		{
			return this.UniqueId + ".jpg";
		}
		
		public string GetImageLayerFileName ()
		{
			return this.UniqueId + "_mask.png";
		}
		
		/// <summary>
		/// The first content with this key point is returned, or null when none matches.
		/// </summary>
		public DiscoverModelViewContent GetFromKeyPointId (int keyPointId)
		{
			foreach (var content in _contents) {
				if (content.KeyPointId == keyPointId) {
					return content;
				}
			}

			return null;
		}
		
		/// <summary>
		/// This uses the current Id. Contents added before Id is set keep a view id of 0.
		/// Duplicates are not checked.
		/// </summary>
		public void AddContent (int contentId, int keyPointId, double posX, double posY)
		{
			_contents.Add (new DiscoverModelViewContent (this.Id, contentId, keyPointId, posX, posY));
		}

		/// <summary>
		/// Only the first matching entry is removed, and a missing id is a no-op.
		/// </summary>
		public void RemoveContent (int contentId)
		{
			for (int i = 0; i < _contents.Count; i++) {
				if (_contents [i].ContentId == contentId) {
					_contents.RemoveAt (i);
					return;
				}
			}
		}
		
		#endregion
	}
}
