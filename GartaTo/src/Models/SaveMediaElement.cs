using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	/// <summary>
	/// The data structure to save a new media element
	/// </summary>
	public class SaveMediaElement : BaseMediaElement
	{
		#region Private Properties
		
		private string _fileStreamName;
		private string _previewImageStreamName;

		#endregion

		#region Getters and Setters

		/// <summary>
		/// Gets or sets the name of the file stream.
		/// </summary>
		/// <value>
		/// The name of the file stream.
		/// </value>
		[JsonProperty (PropertyName = "fileStreamName")]
		public string FileStreamName {
			get { return _fileStreamName; }
			set { _fileStreamName = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the preview image stream.
		/// </summary>
		/// <value>
		/// The name of the preview image stream.
		/// </value>
		[JsonProperty (PropertyName = "previewImageStreamName")]
		public string PreviewImageStreamName {
			get { return _previewImageStreamName; }
			set { _previewImageStreamName = value; }
		}

		#endregion
		
		#region Constructor(s)
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.SaveMediaElement"/> class.
		/// </summary>
		/// <param name='name'>
		/// Name.
		/// </param>
		/// <param name='typeCode'>
		/// Type code.
		/// </param>
		/// <param name='fileStreamName'>
		/// File stream name.
		/// </param>
		/// <param name='previewImageStreamName'>
		/// Preview image stream name.
		/// </param>
		public SaveMediaElement (string name, int typeCode, string fileStreamName, string previewImageStreamName) : base (name, typeCode)
		{
			_fileStreamName = fileStreamName;
			_previewImageStreamName = previewImageStreamName;
		}
		
		#endregion
	}
}
