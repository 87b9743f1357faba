// Stand-in for the Java object of class com.teltador.ar.recognition.items.Marker that the AR SDK's
// recognizer hands to IRecognitionListener.MarkerFound: the bound Marker (002) reads its fields
// through JNI, and there is no Java VM here, so this Marker holds those that the app reads, its id
// and whether it is an AR logo (its custom data, through JNI, is none). Nothing here recognizes a
// marker; whoever plays the recognizer makes one.
using System;

namespace Com.Teltador.AR.Recognition.Items
{
	public partial class RecognizedMarker : Marker
	{
		readonly string id;
		readonly bool arLogoEnabled;

		public RecognizedMarker (string id, bool arLogoEnabled)
			: base (id, 0, null, null, 0, 0)
		{
			this.id = id;
			this.arLogoEnabled = arLogoEnabled;
		}

		public override string Id {
			get { return id; }
		}

		public override bool ArLogoEnabled {
			get { return arLogoEnabled; }
		}
	}
}
