// Stand-in for the Android phone: it starts the app's launcher activity as Android does (the
// activity whose [Activity] attribute says MainLauncher; OnCreate, OnStart, OnResume), runs the UI
// thread (the main looper), and lets its user read the screen and tap, type, press Back and open
// the side menu. Everything that touches the app runs on the UI thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
	public sealed partial class Phone
	{
		static Handler ui;

		IReadOnlyList<ScreenItem> items = new ScreenItem[0];

		readonly Queue<string> answers = new Queue<string> ();

		public Phone ()
		{
			HeadlessPlatform.AnswerAlert = args => {
				var answer = NextAnswer ();
				return answer == null ? args.Accept != null : answer == args.Accept;
			};
		}

		// The button that the next alert is answered with; without one, an alert takes its accept
		// button.
		public void Answer (string answer)
		{
			lock (answers)
				answers.Enqueue (answer);
		}

		string NextAnswer ()
		{
			lock (answers)
				return answers.Count > 0 ? answers.Dequeue () : null;
		}

		public Activity Activity { get; private set; }

		// True once the activity has finished (Back on the app's first page).
		public bool IsFinished {
			get { return Activity != null && Activity.IsFinishing; }
		}

		// Starts the UI thread and the launcher activity, and waits until the first screen is up.
		public void Start ()
		{
			var type = FindLauncher ();
			if (type == null)
				throw new InvalidOperationException ("No activity with [Activity(MainLauncher = true)] was found.");
			// Android gives the app its files folder as home and as Environment.SpecialFolder.Personal,
			// which .NET on Linux takes from the XDG documents folder: the app's data folder (the
			// device folder) names it in its user-dirs.dirs.
			var files = Path.Combine (DeviceFolder.Path, "files");
			Directory.CreateDirectory (files);
			System.Environment.SetEnvironmentVariable ("HOME", files);
			System.Environment.SetEnvironmentVariable ("XDG_CONFIG_HOME", DeviceFolder.Path);
			File.WriteAllText (Path.Combine (DeviceFolder.Path, "user-dirs.dirs"), "XDG_DOCUMENTS_DIR=\"" + files + "\"\n");
			StartUiThread ();
			RunOnUi (() => {
				Activity = (Activity) Activator.CreateInstance (type);
				Lifecycle ("OnCreate", new[] { typeof (Bundle) }, new object[] { null });
				Lifecycle ("OnStart");
				Lifecycle ("OnResume");
			});
			WaitIdle ();
		}

		// The activity leaves the screen and is closed, as when the app is swiped away.
		public void Stop ()
		{
			if (Activity == null)
				return;
			RunOnUi (() => {
				Lifecycle ("OnPause");
				Lifecycle ("OnStop");
				Lifecycle ("OnDestroy");
			});
			WaitIdle ();
		}

		// The current screen as text, interactive elements numbered.
		public string Screen ()
		{
			string text = null;
			RunOnUi (() => {
				var screen = ScreenText.Render (HeadlessPlatform.Pages, Activity);
				items = screen.Items;
				text = screen.Text;
			});
			return text;
		}

		// Taps the element numbered n on the last screen read.
		public void Tap (int n)
		{
			var item = Item (n);
			RunOnUi (() => item.Tap ());
			WaitIdle ();
		}

		// Types text into the element numbered n (an entry: then Completed; a picker: the choice).
		public void Type (int n, string text)
		{
			var item = Item (n);
			if (item.Type == null)
				throw new ArgumentException ("Element " + n + " takes no typing.");
			RunOnUi (() => item.Type (text));
			WaitIdle ();
		}

		public void Back ()
		{
			RunOnUi (() => Activity.OnBackPressed ());
			WaitIdle ();
		}

		// Opens or closes the side menu of the flyout page on screen; false when there is none.
		public bool Menu ()
		{
			bool found = false;
			RunOnUi (() => {
				var flyout = HeadlessPlatform.Pages.OfType<FlyoutPage> ().LastOrDefault ();
				if (flyout != null) {
					found = true;
					flyout.IsPresented = !flyout.IsPresented;
				}
			});
			WaitIdle ();
			return found;
		}

		// Swipes the carousel page on screen to its next (or previous) page; false when there is
		// no carousel page or no page that way.
		public bool Swipe (bool forward = true)
		{
			bool moved = false;
			RunOnUi (() => {
				var carousel = HeadlessPlatform.Pages.OfType<CarouselPage> ().LastOrDefault ();
				if (carousel == null)
					return;
				int index = carousel.Children.IndexOf (carousel.CurrentPage) + (forward ? 1 : -1);
				if (index < 0 || index >= carousel.Children.Count)
					return;
				carousel.CurrentPage = carousel.Children [index];
				moved = true;
			});
			WaitIdle ();
			return moved;
		}

		// The number of the first element on the screen whose line contains the text.
		public int Find (string text)
		{
			Screen ();
			var item = items.FirstOrDefault (i => i.Text.Contains (text));
			if (item == null)
				throw new ArgumentException ("Nothing on the screen shows '" + text + "'.");
			return item.Number;
		}

		// Waits until the UI thread has nothing left to do right now (at most timeoutMs).
		public bool WaitIdle (int timeoutMs = 10000)
		{
			var deadline = DateTime.UtcNow.AddMilliseconds (timeoutMs);
			int quiet = 0;
			while (DateTime.UtcNow < deadline) {
				if (Looper.MainLooper.Queue.IsIdle) {
					if (++quiet >= 5)
						return true;
				} else {
					quiet = 0;
				}
				Thread.Sleep (20);
			}
			return false;
		}

		// Waits until the screen satisfies the condition (at most timeoutMs); the last screen read
		// is kept for Tap and Type.
		public bool WaitFor (Func<string, bool> condition, int timeoutMs = 10000)
		{
			var deadline = DateTime.UtcNow.AddMilliseconds (timeoutMs);
			while (true) {
				if (condition (Screen ()))
					return true;
				if (DateTime.UtcNow >= deadline)
					return false;
				Thread.Sleep (50);
			}
		}

		ScreenItem Item (int n)
		{
			var item = items.FirstOrDefault (i => i.Number == n);
			if (item == null)
				throw new ArgumentOutOfRangeException ("n", "There is no element " + n + " on the screen.");
			return item;
		}

		void Lifecycle (string name)
		{
			Lifecycle (name, System.Type.EmptyTypes, new object[0]);
		}

		void Lifecycle (string name, System.Type[] parameters, object[] args)
		{
			var method = typeof (Activity).GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
			try {
				method.Invoke (Activity, args);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine ("FATAL EXCEPTION: main");
				Console.Error.WriteLine (e.InnerException);
			}
		}

		// Runs the action on the UI thread and waits for it; its exception comes back here.
		public static void RunOnUi (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread) {
				action ();
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				ui.Post (() => {
					try {
						action ();
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
			}
			if (error != null)
				throw new InvalidOperationException (error.Message, error);
		}

		// The UI thread: the main looper, one per process as on Android.
		static void StartUiThread ()
		{
			lock (typeof (Phone)) {
				if (ui != null)
					return;
				using (var ready = new ManualResetEventSlim ()) {
					var thread = new Thread (() => {
						Looper.PrepareMainLooper ();
						ui = new Handler (Looper.MainLooper);
						ready.Set ();
						Looper.Loop ();
					});
					thread.Name = "main";
					thread.IsBackground = true;
					thread.Start ();
					ready.Wait ();
				}
			}
		}

		// The activity that the app's manifest starts: the one whose [Activity] attribute has
		// MainLauncher = true, in the app assemblies next to the phone.
		public static System.Type FindLauncher ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ().ToList ();
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				try {
					var name = AssemblyName.GetAssemblyName (file);
					if (assemblies.Any (a => a.GetName ().Name == name.Name))
						continue;
					assemblies.Add (Assembly.LoadFrom (file));
				} catch (BadImageFormatException) {
				} catch (FileLoadException) {
				}
			}
			foreach (var assembly in assemblies) {
				if (assembly.IsDynamic || !assembly.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
					continue;
				System.Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var type in types) {
					if (!typeof (Activity).IsAssignableFrom (type) || type.IsAbstract)
						continue;
					foreach (var attribute in type.GetCustomAttributes (false)) {
						if (attribute.GetType ().FullName != "Android.App.ActivityAttribute")
							continue;
						var mainLauncher = attribute.GetType ().GetProperty ("MainLauncher");
						if (mainLauncher != null && Equals (mainLauncher.GetValue (attribute), true))
							return type;
					}
				}
			}
			return null;
		}
	}
}
