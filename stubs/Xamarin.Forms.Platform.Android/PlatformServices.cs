// Stand-in for the Device services of Xamarin.Forms.Platform.Android: what Forms asks the phone
// for (the UI thread, timers, the screen, sizes of text, the app's storage, the system resources
// and where Application.Properties are kept).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	sealed partial class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

		readonly Context context;
		readonly Handler handler = new Handler (Looper.MainLooper);

		public AndroidPlatformServices (Context context)
		{
			this.context = context;
		}

		public bool IsInvokeRequired {
			get { return !Looper.MainLooper.IsCurrentThread; }
		}

		/// <summary>
		/// Always Light in this stub, whereas Forms on Android reads the night-mode bits of the
		/// device configuration and can report Dark.
		/// </summary>
		public OSAppTheme RequestedTheme {
			get { return OSAppTheme.Light; }
		}

		public string RuntimePlatform {
			get { return Device.Android; }
		}

		public void BeginInvokeOnMainThread (Action action)
		{
			handler.Post (action);
		}

		public Ticker CreateTicker ()
		{
			return new AndroidTicker ();
		}

		// The app's assemblies: those loaded, and those the app's own assemblies reference, as all
		// of them are in the package on Android.
		public Assembly[] GetAssemblies ()
		{
			var assemblies = new List<Assembly> (AppDomain.CurrentDomain.GetAssemblies ());
			var seen = new HashSet<string> (assemblies.Select (a => a.FullName));
			for (int i = 0; i < assemblies.Count; i++) {
				if (assemblies [i].IsDynamic)
					continue;
				foreach (var name in assemblies [i].GetReferencedAssemblies ()) {
					if (!seen.Add (name.FullName))
						continue;
					try {
						assemblies.Add (Assembly.Load (name));
					} catch (IOException) {
					} catch (BadImageFormatException) {
					}
				}
			}
			return assemblies.Distinct ().ToArray ();
		}

		public string GetHash (string input)
		{
			return GetMD5Hash (input);
		}

		public string GetMD5Hash (string input)
		{
			using (var md5 = MD5.Create ()) {
				var hash = md5.ComputeHash (Encoding.UTF8.GetBytes (input));
				return string.Concat (hash.Select (b => b.ToString ("x2")));
			}
		}

		// Text sizes of the phone, in device-independent units: the app names Micro, Small, Medium
		// and Large; any other is the default size.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name)
		{
			return Color.Default;
		}

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			var response = await http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
			if (!response.IsSuccessStatusCode)
				return null;
			return await response.Content.ReadAsStreamAsync ().ConfigureAwait (false);
		}

		public IIsolatedStorageFile GetUserStoreForApplication ()
		{
			return new AppStorage (AppStorage.FilesDir (context));
		}

		public void OpenUriAction (Uri uri)
		{
			HeadlessPlatform.OpenUri (uri);
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			long delay = (long) interval.TotalMilliseconds;
			Action tick = null;
			tick = () => {
				if (callback ())
					handler.PostDelayed (tick, delay);
			};
			handler.PostDelayed (tick, delay);
		}

		public void QuitApplication ()
		{
			var activity = context as global::Android.App.Activity;
			if (activity != null)
				activity.Finish ();
		}

		// Text is measured as a phone font would lay it out: about half the font size a character
		// and 1.3 times the font size a line, wrapped at the width given.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint)
		{
			string text = null;
			double fontSize = GetNamedSize (NamedSize.Default, null, false);
			var label = view as Label;
			var button = view as Button;
			var entry = view as Entry;
			var picker = view as Picker;
			if (label != null) {
				text = label.FormattedText != null ? label.FormattedText.ToString () : label.Text;
				fontSize = label.FontSize;
			} else if (button != null) {
				text = button.Text;
				fontSize = button.FontSize;
			} else if (entry != null) {
				text = string.IsNullOrEmpty (entry.Text) ? entry.Placeholder : entry.Text;
				fontSize = entry.FontSize;
			} else if (picker != null) {
				text = picker.SelectedItem != null ? picker.SelectedItem.ToString () : picker.Title;
				fontSize = picker.FontSize;
			} else if (view is Switch) {
				// Switch and ActivityIndicator get fixed sizes here. Any other element gets 40 x
				// 40 with a zero minimum, whatever its content, where Forms on Android would
				// measure its native view.
				return new SizeRequest (new Size (52, 32));
			} else if (view is ActivityIndicator) {
				return new SizeRequest (new Size (48, 48));
			} else {
				return new SizeRequest (new Size (40, 40), new Size (0, 0));
			}
			if (fontSize <= 0)
				fontSize = GetNamedSize (NamedSize.Default, null, false);
			double charWidth = fontSize * 0.5, lineHeight = fontSize * 1.3;
			var lines = (text ?? string.Empty).Split ('\n');
			double width = lines.Max (l => l.Length) * charWidth;
			int lineCount = 0;
			foreach (var line in lines) {
				double lineWidth = line.Length * charWidth;
				lineCount += !double.IsInfinity (widthConstraint) && widthConstraint > 0 && lineWidth > widthConstraint ?
					(int) Math.Ceiling (lineWidth / widthConstraint) : 1;
			}
			if (!double.IsInfinity (widthConstraint) && widthConstraint > 0)
				width = Math.Min (width, widthConstraint);
			return new SizeRequest (new Size (width, lineCount * lineHeight), new Size (Math.Min (width, charWidth), lineHeight));
		}
	}

	// The screen of the phone: 1080 x 1920 pixels at density 3, upright.
	sealed partial class AndroidDeviceInfo : DeviceInfo
	{
		readonly Context context;

		public AndroidDeviceInfo (Context context)
		{
			this.context = context;
			CurrentOrientation = DeviceOrientation.Portrait;
		}

		public override Size PixelScreenSize {
			get {
				var metrics = context.Resources.DisplayMetrics;
				return new Size (metrics.WidthPixels, metrics.HeightPixels);
			}
		}

		public override Size ScaledScreenSize {
			get { return new Size (PixelScreenSize.Width / ScalingFactor, PixelScreenSize.Height / ScalingFactor); }
		}

		public override double ScalingFactor {
			get { return context.Resources.DisplayMetrics.Density; }
		}
	}

	// Animation frames, about 60 a second, on the UI thread.
	sealed partial class AndroidTicker : Ticker
	{
		readonly Handler handler = new Handler (Looper.MainLooper);
		bool enabled;

		protected override void EnableTimer ()
		{
			if (enabled)
				return;
			enabled = true;
			handler.PostDelayed (Tick, 16);
		}

		protected override void DisableTimer ()
		{
			enabled = false;
		}

		void Tick ()
		{
			if (!enabled)
				return;
			SendSignals (-1);
			if (enabled)
				handler.PostDelayed (Tick, 16);
		}
	}

	// The system resources that every Forms application starts from: the app names none of the
	// system styles (Device.Styles), so there are none.
	sealed partial class ResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			return new ResourceDictionary ();
		}
	}

	// Application.Properties, kept in the app's files folder.
	sealed partial class Deserializer : IDeserializer
	{
		const string FileName = "PropertyStore.forms";

		static string PropertyFile {
			get { return Path.Combine (AppStorage.FilesDir (global::Android.App.Application.Context), FileName); }
		}

		static DataContractSerializer Serializer {
			get { return new DataContractSerializer (typeof (Dictionary<string, object>)); }
		}

		// Read at once: Forms waits for the result on the UI thread.
		public Task<IDictionary<string, object>> DeserializePropertiesAsync ()
		{
			var path = PropertyFile;
			if (!File.Exists (path))
				return Task.FromResult<IDictionary<string, object>> (null);
			try {
				using (var stream = File.OpenRead (path))
					return Task.FromResult ((IDictionary<string, object>) Serializer.ReadObject (stream));
			} catch (SerializationException e) {
				Console.Error.WriteLine ("Could not read the application properties: " + e.Message);
				return Task.FromResult<IDictionary<string, object>> (null);
			}
		}

		public Task SerializePropertiesAsync (IDictionary<string, object> properties)
		{
			var path = PropertyFile;
			var temp = path + ".tmp";
			using (var stream = File.Create (temp))
				Serializer.WriteObject (stream, new Dictionary<string, object> (properties));
			if (File.Exists (path))
				File.Delete (path);
			File.Move (temp, path);
			return Task.FromResult (true);
		}
	}

	// The app's own storage, in its files folder.
	sealed partial class AppStorage : IIsolatedStorageFile
	{
		readonly string root;

		public AppStorage (string root)
		{
			this.root = root;
		}

		public static string FilesDir (Context context)
		{
			var dir = context.FilesDir.AbsolutePath;
			Directory.CreateDirectory (dir);
			return dir;
		}

		string Full (string path)
		{
			return Path.Combine (root, path);
		}

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (Full (path));
			return Task.FromResult (true);
		}

		public Task<bool> GetDirectoryExistsAsync (string path)
		{
			return Task.FromResult (Directory.Exists (Full (path)));
		}

		public Task<bool> GetFileExistsAsync (string path)
		{
			return Task.FromResult (File.Exists (Full (path)));
		}

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path)
		{
			return Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));
		}

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access)
		{
			return Task.FromResult<Stream> (new FileStream (Full (path), mode, access));
		}

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share)
		{
			return Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
		}
	}
}
