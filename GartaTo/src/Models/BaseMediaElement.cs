using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	/// <summary>
	/// Base media element data model
	/// </summary>
	public class BaseMediaElement
	{
		#region MediaElementType enum
		
		/// <summary>
		/// The media element type.
		/// </summary>
		public enum MediaElementType
		{
			UnKnown = 0x01,
			Button,
			Video,
			Object3D
		}
		
		#endregion

		#region Private Properties

		private string _name;
		/// <summary>
		/// This is kept as a raw int rather than MediaElementType, so unknown codes from the server
		/// survive a round trip.
		/// </summary>
		private int _typeCode;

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
		/// Gets or sets the type code.
		/// </summary>
		/// <value>
		/// The type code.
		/// </value>
		[JsonProperty (PropertyName = "typeCode")]
		public int TypeCode {
			get { return _typeCode; }
			set { _typeCode = value; }
		}
		
		#endregion
		
		#region Constructor(s)
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GartaTo.Models.BaseMediaElement"/> class.
		/// </summary>
		/// <param name='name'>
		/// Name.
		/// </param>
		/// <param name='typeCode'>
		/// Type code.
		/// </param>
		public BaseMediaElement (string name, int typeCode)
		{
			_name = name;
			_typeCode = typeCode;
		}
		
		#endregion
		
		#region Public methods
		
		/// <summary>
		/// Creates an instance of <see cref="GartaTo.Models.MediaElement"/> 
		/// reading from the specified JSON string.
		/// </summary>
		/// <returns>
		/// The <see cref="GartaTo.Models.MediaElement"/> instance.
		/// </returns>
		/// <param name='json'>
		/// Json string.
		/// </param>
		public static MediaElement CreateFromJson (string json)
		{
			return JsonConvert.DeserializeObject<MediaElement> (json);
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.BaseMediaElement"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="GartaTo.Models.BaseMediaElement"/>.
		/// </returns>
		public override string ToString ()
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject (this, Formatting.None);
		}
		
		#endregion
	}
}
