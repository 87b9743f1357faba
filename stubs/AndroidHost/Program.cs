// The phone stand-in as a program: starts the app, prints each new screen, and reads commands from
// standard input: a number taps that element, "type N text" types into it, "back" presses Back,
// "menu" opens or closes the side menu, "swipe" / "swipe back" turns a carousel page,
// "answer TEXT" answers the next alert with that button (by default an alert takes its accept
// button), an empty line prints the screen again, "quit" ends.
// What the phone's hardware would report is said by commands too: "marker CRSID [CODE]" (the camera
// sees that AR marker; with CODE, an AR-logo marker with that pattern), "location LAT LNG" (the
// GPS finds the phone there), "place LAT LNG" (the place there is tapped on the geo map),
// "interest [N]" (the camera sees interest point N, default 1, of the discover model), "beacon UUID
// MAJOR MINOR" (the phone is near a beacon with those identifiers).
using System;
using System.Globalization;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
	static class Program
	{
		const string Usage = "Commands: N (tap), type N text, back, menu, swipe, swipe back, answer TEXT, quit; an empty line shows the screen.\n" +
			"Device: marker CRSID [CODE] (the camera sees an AR marker, with CODE an AR-logo one), location LAT LNG (GPS), place LAT LNG (tap a geo place), interest [N] (discover point in view), beacon UUID MAJOR MINOR (a beacon is near).";

		static readonly object gate = new object ();
		static string lastScreen;

		static int Main (string[] args)
		{
			var phone = new Phone ();
			HeadlessPlatform.Refreshed += (sender, e) => {
				if (phone.Activity != null)
					Print (phone, false);
			};
			Console.WriteLine ("Device folder: " + Android.App.DeviceFolder.Path);
			phone.Start ();
			Print (phone, false);
			Console.WriteLine (Usage);

			string line;
			while (!phone.IsFinished && (line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				try {
					int number;
					if (line.Length == 0) {
						Print (phone, true);
					} else if (int.TryParse (line, out number)) {
						phone.Tap (number);
					} else if (line.StartsWith ("type ", StringComparison.OrdinalIgnoreCase)) {
						var rest = line.Substring (5).TrimStart ();
						var space = rest.IndexOf (' ');
						if (space < 0 || !int.TryParse (rest.Substring (0, space), out number))
							Console.WriteLine ("usage: type N text");
						else
							phone.Type (number, rest.Substring (space + 1));
					} else if (line.StartsWith ("answer ", StringComparison.OrdinalIgnoreCase)) {
						phone.Answer (line.Substring (7).Trim ());
					} else if (line == "swipe" || line == "swipe back") {
						if (!phone.Swipe (line == "swipe"))
							Console.WriteLine ("There is nothing to swipe to.");
					} else if (line.StartsWith ("marker ", StringComparison.OrdinalIgnoreCase)) {
						var parts = line.Substring (7).Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						int code = 0;
						if (parts.Length > 2 || parts.Length == 2 && !int.TryParse (parts [1], out code))
							Console.WriteLine ("usage: marker CRSID [CODE]");
						else if (!phone.MarkerInView (parts [0], parts.Length == 2 ? code : (int?) null))
							Console.WriteLine ("No recognition camera is on screen.");
					} else if (line.StartsWith ("location ", StringComparison.OrdinalIgnoreCase)) {
						var parts = line.Substring (9).Split (new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
						double latitude, longitude;
						if (parts.Length != 2 || !double.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) ||
							!double.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
							Console.WriteLine ("usage: location LAT LNG (e.g. location 46.17 9.857)");
						else if (!phone.LocationChanged (latitude, longitude))
							Console.WriteLine ("No geo camera is on screen.");
					} else if (line.StartsWith ("place ", StringComparison.OrdinalIgnoreCase)) {
						var parts = line.Substring (6).Split (new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
						float latitude, longitude;
						if (parts.Length != 2 || !float.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) ||
							!float.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
							Console.WriteLine ("usage: place LAT LNG (e.g. place 46.1712 9.8581)");
						else if (!phone.GeoElementClicked (latitude, longitude))
							Console.WriteLine ("No geo camera is on screen.");
					} else if (line == "interest" || line.StartsWith ("interest ", StringComparison.OrdinalIgnoreCase)) {
						int point = 1;
						if (line.Length > 8 && !int.TryParse (line.Substring (9).Trim (), out point))
							Console.WriteLine ("usage: interest [N]");
						else if (!phone.InterestPointInView (point))
							Console.WriteLine ("No discover camera is on screen.");
					} else if (line.StartsWith ("beacon ", StringComparison.OrdinalIgnoreCase)) {
						var parts = line.Substring (7).Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						int major = 0, minor = 0;
						if (parts.Length != 3 || !Guid.TryParse (parts [0], out _) || !int.TryParse (parts [1], out major) || !int.TryParse (parts [2], out minor))
							Console.WriteLine ("usage: beacon UUID MAJOR MINOR");
						else
							Console.WriteLine (phone.BeaconNear (parts [0], major, minor) ? "The phone is inside a beacon region that the app monitors." : "The app monitors no region of that beacon.");
					} else if (line == "back") {
						phone.Back ();
					} else if (line == "menu") {
						if (!phone.Menu ())
							Console.WriteLine ("There is no side menu on this screen.");
					} else if (line == "quit") {
						break;
					} else {
						Console.WriteLine (Usage);
					}
				} catch (ArgumentException e) {
					Console.WriteLine (e.Message);
				} catch (InvalidOperationException e) {
					Console.Error.WriteLine (e.InnerException ?? e);
				}
				Print (phone, false);
			}
			phone.Stop ();
			Console.WriteLine (phone.IsFinished ? "The app has closed." : "Bye.");
			return 0;
		}

		// Prints the screen when it changed since it was last printed (or always, when asked).
		static void Print (Phone phone, bool always)
		{
			var screen = phone.Screen ();
			lock (gate) {
				if (!always && screen == lastScreen)
					return;
				lastScreen = screen;
				Console.WriteLine ();
				Console.Write (screen);
			}
		}
	}
}
