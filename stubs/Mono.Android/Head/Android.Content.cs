// Stand-in for the Android.Content members of the Android platform (Mono.Android) that the Android
// head (006) calls: a context's files, assets, resources and system services, intents, content
// values and the resources of the app. What Android gives the app on the device (its files folder,
// its packaged assets, external storage) lives in the device folder (Android.App.DeviceFolder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.Hardware;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ConnectivityService = "connectivity";
		public const string SensorService = "sensor";
		public const string WindowService = "window";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		public virtual AssetManager Assets {
			get { return AssetManager.ForDevice; }
		}

		public virtual ContentResolver ContentResolver {
			get { return ContentResolver.ForDevice; }
		}

		public virtual Java.IO.File FilesDir {
			get {
				var dir = System.IO.Path.Combine (DeviceFolder.Path, "files");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		public virtual Resources Resources {
			get { return Resources.System; }
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				Java.Lang.Object service;
				if (!services.TryGetValue (name, out service)) {
					switch (name) {
					case ConnectivityService:
						service = new ConnectivityManager ();
						break;
					case SensorService:
						service = new SensorManager ();
						break;
					case WindowService:
						service = new WindowManager ();
						break;
					default:
						return null;
					}
					services [name] = service;
				}
				return service;
			}
		}

		// No other app is on this phone to take an intent, so starting one shows nothing.
		public virtual void StartActivity (Intent intent)
		{
		}
	}

	// The content resolver of the device: nothing reads a content provider here, so what is
	// inserted is not kept and names no row.
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver ForDevice = new ContentResolver ();

		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			return null;
		}
	}

	// The values of a row to insert: the content resolver keeps none, so neither does this.
	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object
	{
		public ContentValues ()
		{
		}

		public void Put (string key, string value)
		{
		}

		public void Put (string key, long value)
		{
		}
	}

	// An intent: no activity takes one here, so nothing it is given is kept.
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ExtraText = "android.intent.extra.TEXT";

		public Intent ()
		{
		}

		public Intent SetAction (string action)
		{
			return this;
		}

		public Intent SetType (string type)
		{
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			return this;
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
		}
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; private set; }
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}
}

namespace Android.Content.Res
{
	// The app's packaged assets: the "assets" folder of the device folder.
	public partial class AssetManager
	{
		internal static readonly AssetManager ForDevice = new AssetManager ();

		internal static string Root {
			get { return System.IO.Path.Combine (DeviceFolder.Path, "assets"); }
		}

		public System.IO.Stream Open (string fileName)
		{
			return System.IO.File.OpenRead (System.IO.Path.Combine (Root, fileName));
		}
	}

	// A tint: nothing draws here, so it keeps no colour.
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		ColorStateList ()
		{
		}

		public static ColorStateList ValueOf (Android.Graphics.Color color)
		{
			return new ColorStateList ();
		}
	}

	public enum Orientation
	{
		Portrait = 1,
		Landscape = 2,
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale {
			get { return Java.Util.Locale.Default; }
		}

		public Orientation Orientation { get; set; } = Orientation.Portrait;
	}

	// The resources of the app: strings come from its Resources/values/strings.xml; the screen is
	// that of a common phone held upright (1080 x 1920 pixels at density 3).
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources System = new Resources ();

		readonly Configuration configuration = new Configuration ();
		readonly DisplayMetrics displayMetrics = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3f };

		public virtual Configuration Configuration {
			get { return configuration; }
		}

		public virtual DisplayMetrics DisplayMetrics {
			get { return displayMetrics; }
		}

		public virtual string GetString (int id)
		{
			var name = AppResources.GetName ("String", id);
			var strings = AppResources.Load ("values/strings.xml");
			var value = name == null || strings == null ? null :
				strings.Root.Elements ("string").FirstOrDefault (e => (string) e.Attribute ("name") == name);
			if (value == null)
				throw new NotFoundException ("no string " + id + " in the app's strings.xml");
			return value.Value.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}
}
