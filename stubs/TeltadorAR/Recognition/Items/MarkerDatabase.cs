// Stand-in for the AR SDK's Java class com.teltador.ar.recognition.items.MarkerDatabase: the database
// that a recognized marker belongs to.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Items
{
	[Register ("com/teltador/ar/recognition/items/MarkerDatabase", DoNotGenerateAcw = true)]
	public partial class MarkerDatabase : global::Java.Lang.Object
	{
	}
}
