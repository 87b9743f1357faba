// Stand-in for the page handling of Xamarin.Forms.Platform.Android, on a phone with no display:
// after each round of work on the UI thread it finds the pages on screen (the app's main page,
// the current page of each navigation, flyout and carousel page, the side menu while it is
// presented, modal pages on top, and pages shown in fragments), sends them Appearing and
// Disappearing, lays them out on the screen, and makes the renderer that an element's type
// exports, handing it the element, as Android does. Alerts are printed and answered (accept)
// unless the phone says otherwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static partial class HeadlessPlatform
	{
		static readonly object subscriber = new object ();
		static readonly List<Page> embedded = new List<Page> ();
		static readonly Dictionary<Page, global::Android.Views.View> embeddedViews = new Dictionary<Page, global::Android.Views.View> ();
		static readonly List<Uri> openedUris = new List<Uri> ();
		static readonly Dictionary<Element, IVisualElementRenderer> renderers = new Dictionary<Element, IVisualElementRenderer> ();
		static List<Page> shown = new List<Page> ();
		static Handler handler;
		static PlatformLayout root;

		// Where the platform prints alerts and opened URIs.
		public static TextWriter Output { get; set; } = Console.Out;

		// How an alert is answered: true for the accept button. Unset, the accept button is taken
		// when there is one.
		public static Func<AlertArguments, bool> AnswerAlert { get; set; }

		public static Application Application { get; private set; }

		// The pages on screen, outermost first.
		public static IReadOnlyList<Page> Pages {
			get { return shown.AsReadOnly (); }
		}

		public static IReadOnlyList<Uri> OpenedUris {
			get { lock (openedUris) return openedUris.ToArray (); }
		}

		// Raised on the UI thread when a round of work is done and the screen is up to date.
		public static event EventHandler Refreshed;

		internal static void Init ()
		{
			handler = new Handler (Looper.MainLooper);
			Looper.MainLooper.Queue.AddIdleHandler (new IdleHandler ());
			MessagingCenter.Subscribe<Page, AlertArguments> (subscriber, Page.AlertSignalName, (page, args) => ShowAlert (args));
		}

		// The app's pages go into the activity's content view, so the views that their renderers
		// add can be found by id, as on Android.
		internal static void Load (FormsAppCompatActivity activity, Application application)
		{
			Application = application;
			root = new PlatformLayout (activity);
			activity.SetContentView (root);
			root.SetAttachedToWindow (true);
		}

		internal static void OpenUri (Uri uri)
		{
			lock (openedUris)
				openedUris.Add (uri);
			Output.WriteLine ("[open] " + uri);
		}

		// A page shown in a fragment is on screen while the fragment's view is shown.
		internal static void ShowEmbedded (Page page, global::Android.Views.View view)
		{
			if (!embedded.Contains (page))
				embedded.Add (page);
			embeddedViews [page] = view;
		}

		internal static void HideEmbedded (Page page)
		{
			embedded.Remove (page);
			embeddedViews.Remove (page);
		}

		// Back as the app's pages take it: an open side menu closes, else the top modal page or the
		// main page takes it; false when nothing took it.
		internal static bool SendBackButtonPressed ()
		{
			var application = Application.Current;
			if (application == null)
				return false;
			var flyout = shown.OfType<FlyoutPage> ().LastOrDefault (f => f.IsPresented);
			if (flyout != null) {
				flyout.IsPresented = false;
				return true;
			}
			var modals = application.NavigationProxy.ModalStack;
			if (modals.Count > 0) {
				var top = modals [modals.Count - 1];
				if (!top.SendBackButtonPressed ())
					application.NavigationProxy.PopModalAsync ();
				return true;
			}
			return application.MainPage != null && application.MainPage.SendBackButtonPressed ();
		}

		static void ShowAlert (AlertArguments args)
		{
			bool answer = AnswerAlert != null ? AnswerAlert (args) : args.Accept != null;
			Output.WriteLine ("[alert] " + Join (args.Title, args.Message) + "  [" + Join (args.Accept, args.Cancel, "|") + "] -> " + (answer ? args.Accept : args.Cancel));
			handler.Post (() => args.SetResult (answer));
		}

		static string Join (string a, string b, string separator = ": ")
		{
			if (string.IsNullOrEmpty (a))
				return b ?? string.Empty;
			if (string.IsNullOrEmpty (b))
				return a;
			return a + separator + b;
		}

		sealed class IdleHandler : Java.Lang.Object, MessageQueue.IIdleHandler
		{
			public bool QueueIdle ()
			{
				Refresh ();
				return true;
			}
		}

		// Brings the screen up to date with the app's pages.
		static void Refresh ()
		{
			var application = Application.Current;
			if (Application == null || application == null)
				return;

			var now = new List<Page> ();
			var modals = application.NavigationProxy.ModalStack;
			if (modals.Count > 0)
				AddShown (now, modals [modals.Count - 1]);
			else if (application.MainPage != null)
				AddShown (now, application.MainPage);
			// The views of the app's pages that another page covers are hidden, as the navigation
			// renderer hides their fragments, and with them what is shown in them.
			foreach (var pair in renderers)
				if (pair.Key is Page && !embedded.Contains ((Page) pair.Key))
					pair.Value.View.Visibility = now.Contains ((Page) pair.Key) ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
			foreach (var page in embedded.ToArray ())
				if (embeddedViews [page] == null || embeddedViews [page].IsShown)
					AddShown (now, page);

			// Every element on screen has its native side now, as its renderer would give it.
			var visible = new HashSet<Element> ();
			foreach (var page in now)
				Walk (page, visible);
			HandleNavigation (visible);
			foreach (var element in visible.OfType<IVisualElementController> ())
				if (!element.IsPlatformEnabled)
					element.IsPlatformEnabled = true;

			var before = shown;
			shown = now;
			for (int i = before.Count - 1; i >= 0; i--)
				if (!now.Contains (before [i]))
					before [i].SendDisappearing ();
			var bounds = new Rectangle (Point.Zero, Device.Info.ScaledScreenSize);
			foreach (var page in now) {
				if (before.Contains (page))
					continue;
				if (page.Parent is Application || page.Parent == null || embedded.Contains (page) || page.Bounds.Width <= 0)
					page.Layout (bounds);
				page.SendAppearing ();
			}

			var alive = new HashSet<Element> ();
			foreach (var page in AlivePages (application))
				Walk (page, alive);
			foreach (var element in renderers.Keys.Where (e => !alive.Contains (e)).ToList ()) {
				var renderer = renderers [element];
				renderers.Remove (element);
				var parent = renderer.View.Parent as global::Android.Views.ViewGroup;
				if (parent != null)
					parent.RemoveView (renderer.View);
				else
					renderer.View.SetAttachedToWindow (false);
				renderer.View.Dispose ();
			}
			var onScreen = new HashSet<Element> (now);
			foreach (var page in now)
				MakeRenderers (page, onScreen);

			var refreshed = Refreshed;
			if (refreshed != null)
				refreshed (null, EventArgs.Empty);
		}

		static void AddShown (List<Page> pages, Page page)
		{
			if (page == null || pages.Contains (page))
				return;
			pages.Add (page);
			var flyout = page as FlyoutPage;
			if (flyout != null) {
				if (flyout.IsPresented)
					AddShown (pages, flyout.Flyout);
				AddShown (pages, flyout.Detail);
				return;
			}
			var container = page as IPageContainer<Page>;
			if (container != null)
				AddShown (pages, container.CurrentPage);
		}

		// Every page the app holds: those on screen and those under them in a navigation stack.
		static IEnumerable<Page> AlivePages (Application application)
		{
			var pages = new List<Page> ();
			if (application.MainPage != null)
				pages.Add (application.MainPage);
			pages.AddRange (application.NavigationProxy.ModalStack);
			pages.AddRange (embedded);
			pages.AddRange (shown);
			return pages;
		}

		// The element and everything below it: its logical children and the pages of its
		// navigation stacks.
		static void Walk (Element element, HashSet<Element> into)
		{
			if (element == null || !into.Add (element))
				return;
			var navigation = element as NavigationPage;
			if (navigation != null)
				foreach (var page in navigation.Navigation.NavigationStack)
					Walk (page, into);
			foreach (var child in ((IElementController) element).LogicalChildren)
				Walk (child, into);
		}

		// Makes, for each visible element whose type exports a renderer, that renderer, and hands
		// it the element.
		static void MakeRenderers (Element element, HashSet<Element> pagesOnScreen)
		{
			var visual = element as VisualElement;
			if (visual != null && !renderers.ContainsKey (element)) {
				var type = Registrar.Registered.GetHandlerTypeForObject (element);
				if (type != null && typeof (IVisualElementRenderer).IsAssignableFrom (type)) {
					// A renderer that throws would end the app on Android; here it is reported as the
					// crash log would show it, and the other elements still get theirs.
					try {
						var renderer = Create (type);
						renderers [element] = renderer;
						renderer.SetElement (visual);
						if (element is Page && root != null)
							root.AddView (renderer.View);
						else
							renderer.View.SetAttachedToWindow (true);
						var density = Device.Info.ScalingFactor;
						var bounds = visual.Bounds;
						if (bounds.Width <= 0 || bounds.Height <= 0)
							bounds = new Rectangle (Point.Zero, Device.Info.ScaledScreenSize);
						renderer.View.Layout (0, 0, (int) (bounds.Width * density), (int) (bounds.Height * density));
					} catch (Exception e) {
						Console.Error.WriteLine ("FATAL EXCEPTION: main");
						Console.Error.WriteLine (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
					}
				}
			}
			foreach (var child in ((IElementController) element).LogicalChildren)
				if (!(child is Page) || pagesOnScreen.Contains (child))
					MakeRenderers (child, pagesOnScreen);
		}

		static IVisualElementRenderer Create (Type type)
		{
			var withContext = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof (Context) }, null);
			if (withContext != null)
				return (IVisualElementRenderer) withContext.Invoke (new object[] { Forms.Context });
			return (IVisualElementRenderer) Activator.CreateInstance (type, true);
		}
	}

	// The activity's content view: the views of the pages on screen.
	sealed partial class PlatformLayout : global::Android.Views.ViewGroup
	{
		public PlatformLayout (Context context) : base (context)
		{
		}
	}
}
