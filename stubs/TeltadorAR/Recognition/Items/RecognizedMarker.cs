// Stand-in for the Java object of class com.teltador.ar.recognition.items.Marker that the AR SDK's
// recognizer hands to IRecognitionListener.MarkerFound: the bound Marker (002) reads its fields
// through JNI, and there is no Java VM here, so this Marker holds them itself. Nothing here
// recognizes a marker; whoever plays the recognizer makes one.
using System;

namespace Com.Teltador.AR.Recognition.Items
{
	public partial class RecognizedMarker : Marker
	{
		readonly string id;
		string customData;
		int patternCode;
		bool arLogoEnabled;

		public RecognizedMarker (string id, string customData, int patternCode = 0, bool arLogoEnabled = false)
			: base (id, 0, customData, null, 0, 0)
		{
			this.id = id;
			this.customData = customData;
			this.patternCode = patternCode;
			this.arLogoEnabled = arLogoEnabled;
		}

		public override string Id {
			get { return id; }
		}

		public override string CustomData {
			get { return customData; }
			set { customData = value; }
		}

		public override int PatternCode {
			get { return patternCode; }
			set { patternCode = value; }
		}

		public override bool ArLogoEnabled {
			get { return arLogoEnabled; }
			set { arLogoEnabled = value; }
		}
	}
}
