// Stand-in for the AR SDK's Java classes com.teltador.ar.rendering.data.models.MediaElement (a media
// file of a scene) and MarkerScene (the scene attached to a marker).
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data.Models
{
	[Register ("com/teltador/ar/rendering/data/models/MediaElement", DoNotGenerateAcw = true)]
	public partial class MediaElement : global::Java.Lang.Object
	{
	}

	[Register ("com/teltador/ar/rendering/data/models/MarkerScene", DoNotGenerateAcw = true)]
	public partial class MarkerScene : global::Java.Lang.Object
	{
	}
}
