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
	}

	// The content resolver of the device: it keeps what is inserted in memory, by table.
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver ForDevice = new ContentResolver ();

		readonly Dictionary<string, List<ContentValues>> tables = new Dictionary<string, List<ContentValues>> ();

		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			lock (tables) {
				List<ContentValues> rows;
				if (!tables.TryGetValue (url.ToString (), out rows))
					tables [url.ToString ()] = rows = new List<ContentValues> ();
				rows.Add (values);
				return Android.Net.Uri.Parse (url + "/" + rows.Count);
			}
		}
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public ContentValues ()
		{
		}

		public void Put (string key, string value)
		{
			values [key] = value;
		}

		public void Put (string key, long value)
		{
			values [key] = value;
		}

		public object Get (string key)
		{
			object value;
			return values.TryGetValue (key, out value) ? value : null;
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ExtraText = "android.intent.extra.TEXT";

		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent ()
		{
		}

		public string Action { get; private set; }

		public string Type { get; private set; }

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name)
		{
			string value;
			return extras.TryGetValue (name, out value) ? value : null;
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; private set; }

		public string ClassName { get; private set; }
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
		Unspecified = -1,
		Landscape = 0,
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
			var path = System.IO.Path.Combine (Root, fileName);
			if (!System.IO.File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return System.IO.File.OpenRead (path);
		}

		public string[] List (string path)
		{
			var dir = System.IO.Path.Combine (Root, path);
			if (!Directory.Exists (dir))
				return new string [0];
			return Directory.GetFileSystemEntries (dir).Select (System.IO.Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray ();
		}
	}

	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		ColorStateList (Android.Graphics.Color color)
		{
			DefaultColor = color.ToArgb ();
		}

		public int DefaultColor { get; private set; }

		public static ColorStateList ValueOf (Android.Graphics.Color color)
		{
			return new ColorStateList (color);
		}
	}

	public enum Orientation
	{
		Undefined = 0,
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
				throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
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
