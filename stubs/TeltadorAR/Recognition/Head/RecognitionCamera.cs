// Stand-in for the AR SDK's camera recognition (its Java and native side): when the recognizer
// finds a marker in the camera's view, the SDK tells the recognition listener of the recognition
// fragment on screen, MarkerFound with the found marker. There is no camera here: whoever holds the
// phone says which marker (its cloud id, and the pattern code of an AR-logo marker) is in view.
// The listener that the app hands to startRecognition goes through JNI, which reaches no Java side
// here; the app's recognition fragments hand themselves, so the fragment that implements the
// listener is told.
using System.Linq;
using Android.App;
using Com.Teltador.AR.Recognition.Items;

namespace Com.Teltador.AR.Recognition
{
	public static partial class RecognitionCamera
	{
		// The marker of that cloud id (no custom data) is in the camera's view: the listeners of
		// the recognition fragments on screen are told. With a pattern code it is an AR-logo
		// marker: the recognizer then reads the logo's pattern and reports ARLogoFound with it.
		// Call it on the UI thread, where the SDK calls back. False when no recognition fragment
		// is on screen.
		public static bool MarkerInView (Activity activity, string crsId, int? patternCode = null)
		{
			var listeners = activity.FragmentManager.Fragments.OfType<RecognitionFragment> ()
				.Where (f => f.View != null && f.View.IsShown).OfType<IRecognitionListener> ().ToList ();
			foreach (var listener in listeners) {
				listener.MarkerFound (new RecognizedMarker (crsId, patternCode.HasValue));
				if (patternCode.HasValue)
					listener.ARLogoFound (crsId, patternCode.Value);
			}
			return listeners.Count > 0;
		}
	}
}
