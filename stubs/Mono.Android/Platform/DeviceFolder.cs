// Stand-in plumbing of the Android platform (Mono.Android): the phone's storage. What Android gives
// the app on the device (its files folder, its packaged assets, external storage) maps to one
// folder on disk, given by the environment variable CALLEREL_DEVICE_DIR (default ./device).
using System;

namespace Android.App
{
	public static partial class DeviceFolder
	{
		public const string Variable = "CALLEREL_DEVICE_DIR";

		// The full path of the device folder; it is made when first asked for.
		public static string Path {
			get {
				var dir = Environment.GetEnvironmentVariable (Variable);
				if (string.IsNullOrEmpty (dir))
					dir = "device";
				dir = System.IO.Path.GetFullPath (dir);
				System.IO.Directory.CreateDirectory (dir);
				return dir;
			}
		}
	}
}
