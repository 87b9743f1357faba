// Stand-in for the AR SDK's Java classes in com.teltador.ar.recognition.data.models: CloudResponse,
// Marker (a marker's record as the SDK stores it), DeepModel and MarkerDatabase.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models
{
	[Register ("com/teltador/ar/recognition/data/models/CloudResponse", DoNotGenerateAcw = true)]
	public partial class CloudResponse : global::Java.Lang.Object
	{
	}

	[Register ("com/teltador/ar/recognition/data/models/Marker", DoNotGenerateAcw = true)]
	public partial class Marker : global::Java.Lang.Object
	{
		// The app's own data attached to the marker (JSON).
		public string CustomData { get; set; }
	}

	[Register ("com/teltador/ar/recognition/data/models/DeepModel", DoNotGenerateAcw = true)]
	public partial class DeepModel : global::Java.Lang.Object
	{
	}

	[Register ("com/teltador/ar/recognition/data/models/MarkerDatabase", DoNotGenerateAcw = true)]
	public partial class MarkerDatabase : global::Java.Lang.Object
	{
	}
}
