using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	/// <summary>
	/// The media element model
	/// </summary>
	public class MediaElement : BaseMediaElement
	{
		#region Private Properties
		
		private int _id;
		private string _previewImageUrl;
		private string _fileUrl;
		/// <summary>
		/// This is an int, while Marker.CrsId is a string. Both use the JSON key "crsId".
		/// </summary>
		private int _crsId;
		private string _fileHash;

		#endregion
		
		#region Getters and Setters
		
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>
		/// The identifier.
		/// </value>
		[JsonProperty (PropertyName = "id")]
		public int Id {
			get { return _id; }
			internal set { _id = value; }
		}
		
		/// <summary>
		/// Gets or sets the preview image URL.
		/// </summary>
		/// <value>
		/// The preview image URL.
		/// </value>
		[JsonProperty (PropertyName = "previewImageUrl")]
		public string PreviewImageUrl {
			get { return _previewImageUrl; }
			internal set { _previewImageUrl = value; }
		}

		/// <summary>
		/// Gets or sets the file URL.
		/// </summary>
		/// <value>
		/// The file URL.
		/// </value>
		[JsonProperty (PropertyName = "fileUrl")]
		public string FileUrl {
			get { return _fileUrl; }
			set { _fileUrl = value; }
		}
		
		/// <summary>
		/// Gets or sets the CRS identifier.
		/// </summary>
		/// <value>
		/// The CRS identifier.
		/// </value>
		[JsonProperty (PropertyName = "crsId")]
		public int CrsId {
			get { return _crsId; }
			internal set { _crsId = value; }
		}
		
		/// <summary>
		/// Gets or sets the file hash.
		/// </summary>
		/// <value>
		/// The file hash.
		/// </value>
		[JsonProperty (PropertyName = "fileHash")]
		public string FileHash {
			get { return _fileHash; }
			set { _fileHash = value; }
		}
		
		#endregion
		
		#region Constructor(s)
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.MediaElement"/> class.
		/// </summary>
		/// <param name='id'>
		/// Identifier.
		/// </param>
		/// <param name='previewImageUrl'>
		/// Preview image URL.
		/// </param>
		/// <param name='name'>
		/// Name.
		/// </param>
		/// <param name='typeCode'>
		/// Type code of the model.
		/// </param>
		/// <param name='fileUrl'>
		/// File URL.
		/// </param>
		/// <param name='fileHash'>
		/// File hash.
		/// </param>
		/// <param name='crsId'>
		/// CRS identifier.
		/// </param>
		public MediaElement (int id, string previewImageUrl, string name, int typeCode, string fileUrl, string fileHash, int crsId) : base (name, typeCode)
		{
			_id = id;
			_previewImageUrl = previewImageUrl;
			_fileHash = fileHash;
			_fileUrl = fileUrl;
			_crsId = crsId;
		}
		
		#endregion
	}
}
