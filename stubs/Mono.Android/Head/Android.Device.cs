// Stand-in for the device services of the Android platform (Mono.Android) that the Android head
// (006) calls: sensors (registered, never reporting: there are none), location,
// connectivity (connected), the OS version, external storage, the media store, GL constants,
// display metrics and the log (written to standard error).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Android
{
	public partial class Manifest
	{
		public partial class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string WakeLock = "android.permission.WAKE_LOCK";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}

namespace Android.Hardware
{
	public enum SensorType
	{
		Accelerometer = 1,
		MagneticField = 2,
	}

	public enum SensorDelay
	{
		Game = 1,
	}

	public enum SensorStatus
	{
	}

	[Register ("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed partial class Sensor : Java.Lang.Object
	{
		internal Sensor (SensorType type)
		{
			Type = type;
		}

		public SensorType Type { get; private set; }
	}

	// A sensor reading: no sensor reports here, so none is ever made.
	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public partial class SensorEvent : Java.Lang.Object
	{
		SensorEvent ()
		{
		}

		public Sensor Sensor { get; private set; }

		public IList<float> Values { get; private set; }
	}

	[Register ("android/hardware/SensorEventListener", "", "Android.Hardware.ISensorEventListenerInvoker")]
	public partial interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);

		void OnSensorChanged (SensorEvent e);
	}

	// The sensor service: the sensors exist and listeners may register, but no reading ever comes,
	// so none is kept.
	[Register ("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public partial class SensorManager : Java.Lang.Object
	{
		readonly Dictionary<SensorType, Sensor> sensors = new Dictionary<SensorType, Sensor> ();

		internal SensorManager ()
		{
			sensors [SensorType.Accelerometer] = new Sensor (SensorType.Accelerometer);
			sensors [SensorType.MagneticField] = new Sensor (SensorType.MagneticField);
		}

		public Sensor GetDefaultSensor ([GeneratedEnum] SensorType type)
		{
			Sensor sensor;
			return sensors.TryGetValue (type, out sensor) ? sensor : null;
		}

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, [GeneratedEnum] SensorDelay samplingPeriodUs)
		{
			return listener != null && sensor != null;
		}

		public void UnregisterListener (ISensorEventListener listener)
		{
		}

		// No sensor reads anything here, so there is never a rotation to give: the answer is
		// false and the arrays are left as they are.
		public static bool GetRotationMatrix (float[] R, float[] I, float[] gravity, float[] geomagnetic)
		{
			return false;
		}

		// Without a rotation there is no orientation either: the values are left as they are.
		public static float[] GetOrientation (float[] R, float[] values)
		{
			return values;
		}
	}
}

namespace Android.Locations
{
	public partial class Location
	{
		public Location (string provider)
		{
		}

		public virtual double Latitude { get; set; }

		public virtual double Longitude { get; set; }

		public virtual double Altitude { get; set; }
	}
}

namespace Android.Net
{
	// The connectivity service: the machine's network stands in for the phone's, and is up unless
	// the device's network setting says none (XAMARIN_ESSENTIALS_NETWORK_ACCESS=None, the setting
	// that the Xamarin.Essentials stand-in starts from), read at each call.
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		public const string NetworkAccessVariable = "XAMARIN_ESSENTIALS_NETWORK_ACCESS";

		internal ConnectivityManager ()
		{
		}

		public NetworkInfo ActiveNetworkInfo {
			get {
				var access = System.Environment.GetEnvironmentVariable (NetworkAccessVariable);
				return string.Equals (access, "None", StringComparison.OrdinalIgnoreCase) ? null : new NetworkInfo ();
			}
		}
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo ()
		{
		}

		public bool IsConnected {
			get { return true; }
		}
	}

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		public static Uri Parse (string uriString)
		{
			return new StringUri (uriString);
		}

		sealed class StringUri : Uri
		{
			readonly string value;

			public StringUri (string value)
			{
				this.value = value;
			}

			public override string ToString ()
			{
				return value;
			}
		}
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		M = 23,
		P = 28,
	}

	public partial class Build
	{
		public partial class VERSION
		{
			// The device runs Android 9.
			public static BuildVersionCodes SdkInt {
				get { return BuildVersionCodes.P; }
			}
		}
	}

	// External storage: the "sdcard" folder of the device folder.
	public partial class Environment
	{
		public static string DirectoryPictures { get { return "Pictures"; } }

		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File (System.IO.Path.Combine (Android.App.DeviceFolder.Path, "sdcard")); }
		}

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			return new Java.IO.File (System.IO.Path.Combine (ExternalStorageDirectory.AbsolutePath, type));
		}
	}
}

namespace Android.Opengl
{
	public partial class GLES20
	{
		public const int GlDepthBufferBit = 256;
		public const int GlColorBufferBit = 16384;
	}
}

namespace Android.Provider
{
	public sealed partial class MediaStore
	{
		public sealed partial class Images
		{
			public static partial class ImageColumns
			{
				public const string Data = "_data";
				public const string DateTaken = "datetaken";
				public const string MimeType = "mime_type";
			}

			public sealed partial class Media
			{
				public static Android.Net.Uri ExternalContentUri {
					get { return Android.Net.Uri.Parse ("content://media/external/images/media"); }
				}
			}
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }

		public float Density { get; set; }
	}

	// The log: one line per message on standard error.
	public sealed partial class Log
	{
		static int Write (string level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			Console.Error.WriteLine (line);
			return line.Length;
		}

		public static int Debug (string tag, string msg) { return Write ("D", tag, msg); }
		public static int Error (string tag, string msg) { return Write ("E", tag, msg); }
		public static int Info (string tag, string msg) { return Write ("I", tag, msg); }
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.FrameLayout
	{
		public WebView (Android.Content.Context context) : base (context)
		{
		}
	}
}
