// Stand-in for the AR SDK's Java classes com.teltador.ar.rendering.data.SceneInfo (the scene loaded
// for a recognized marker) and SQLiteRenderingStorageOpenHelper (the SDK's local scene store).
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data
{
	[Register ("com/teltador/ar/rendering/data/SceneInfo", DoNotGenerateAcw = true)]
	public partial class SceneInfo : global::Java.Lang.Object
	{
		public string SceneId { get; set; }
	}

	[Register ("com/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper", DoNotGenerateAcw = true)]
	public partial class SQLiteRenderingStorageOpenHelper : global::Java.Lang.Object
	{
	}
}
