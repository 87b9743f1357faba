// Stand-in for the AR SDK's native wrapper com.teltador.ar.recognition.ARNativeWrapper (the SDK's
// native code, reached by the Android head 006): the recognition manager it drives, the camera
// frame size, the signature of cloud requests and the licence check. There is no native code and
// no camera here, so nothing reports to the manager. The licence check always refuses.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	[Register ("com/teltador/ar/recognition/ARNativeWrapper", DoNotGenerateAcw = true)]
	public partial class ARNativeWrapper : global::Java.Lang.Object
	{
		public static void SetRecognitionManager (RecognitionManager manager)
		{
		}

		// No camera runs, so there is no frame.
		public static int CameraFrameWidth ()
		{
			return 0;
		}

		public static int CameraFrameHeight ()
		{
			return 0;
		}

		// The signature sent with a cloud request: here a plain line of what is signed (method,
		// path with query, date and body length), not a cryptographic one.
		public static string CreateServerSignature (string method, string body, string date, string pathAndQuery)
		{
			return method + " " + pathAndQuery + " " + date + " " + (body == null ? 0 : body.Length);
		}

		// The licence check always refuses: no licence is held on this device.
		public static bool CheckLicense (AssetManager assets)
		{
			global::Android.Util.Log.Error ("ARNativeWrapper", "licence check: no valid licence");
			return false;
		}
	}
}
