using System;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
	/// <summary>
	/// Marker base data model
	/// </summary>
	public class BaseMarker
	{
		#region Private Properties
		
		private int _markerBrandId;
		private int _linkedContentId;
		private string _name;
		private DateTime _publishedFrom;
		private DateTime _publishedTo;
		private DateTime _updateDate;
		private double _width;
		private bool _patternEnabled;

		#endregion
		
		#region Getters and Setters
		
		/// <summary>
		/// Gets or sets the marker brand identifier.
		/// </summary>
		/// <value>
		/// The marker brand identifier.
		/// </value>
		[JsonProperty (PropertyName = "brandId")]
		public int MarkerBrandId {
			get { return _markerBrandId; }
			set { _markerBrandId = value; }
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
		/// Gets or sets the published from.
		/// </summary>
		/// <value>
		/// The published from.
		/// </value>
		[JsonProperty (PropertyName = "publishedFrom")]
		public DateTime PublishedFrom {
			get { return _publishedFrom; }
			set { _publishedFrom = value; }
		}

		/// <summary>
		/// Gets or sets the published to.
		/// </summary>
		/// <value>
		/// The published to.
		/// </value>
		[JsonProperty (PropertyName = "publishedTo")]
		public DateTime PublishedTo {
			get { return _publishedTo; }
			set { _publishedTo = value; }
		}

		/// <summary>
		/// Gets or sets the update date.
		/// </summary>
		/// <value>
		/// The update date.
		/// </value>
		[JsonProperty (PropertyName = "updateDate")]
		public DateTime UpdateDate {
			get { return _updateDate; }
			set { _updateDate = value; }
		}

		/// <summary>
		/// Gets or sets the width.
		/// </summary>
		/// <value>
		/// The width.
		/// </value>
		[JsonProperty (PropertyName = "width")]
		public double Width {
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// Gets or sets if pattern enabled.
		/// </summary>
		/// <value>
		/// If pattern is enabled
		/// </value>
		[JsonProperty (PropertyName = "patternEnabled")]
		public bool PatternEnabled {
			get { return _patternEnabled; }
			set { _patternEnabled = value; }
		}
		
		#endregion
		
		#region Constructor(s)
		
		/// <summary>
		/// This is needed for JSON and SQLite materialisation.
		/// </summary>
		public BaseMarker()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.BaseMarker"/> class.
		/// </summary>
		/// <param name='name'>
		/// Name.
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
		public BaseMarker(string name, 
		                  bool patternEnabled,
		                  int markerOwnerId,
		                  int markerBrandId,
		                  int linkedContentId,
		                  double width, 
		                  DateTime publishedFrom, 
		                  DateTime publishedTo, 
		                  DateTime updateDate) : this()
		{
			_name = name;
			_patternEnabled = patternEnabled;
			_markerBrandId = markerBrandId;
			_linkedContentId = linkedContentId;
			_width = width;
			_publishedFrom = publishedFrom;
			_publishedTo = publishedTo;
			_updateDate = updateDate;
		}
		
		#endregion
	}
}
