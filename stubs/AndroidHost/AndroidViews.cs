// Part of the phone stand-in: the screen as text, the Android views that the app's fragments show
// beside its Forms pages (an AR SDK fragment's buttons and panels). Each fragment on screen is
// printed under a header: its shown text views by their text, views that take a click (buttons,
// floating buttons, icons) by their id name, numbered; a tap is a click. Dialogs on screen come
// last, with their button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using Page = Xamarin.Forms.Page;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace AndroidHost
{
	public sealed partial class ScreenText
	{
		public static ScreenText Render (IReadOnlyList<Page> pages, Android.App.Activity activity)
		{
			var screen = Render (pages);
			if (activity == null)
				return screen;
			var fragments = activity.FragmentManager.Fragments.Where (f => f.View != null && f.View.IsShown).ToList ();
			var fragmentViews = new HashSet<View> (fragments.Select (f => f.View));
			var names = IdNames (activity);
			var done = new HashSet<View> ();
			foreach (var fragment in fragments) {
				// A fragment's own overlay can sit beside its view, in the same container.
				var container = fragment.View.Parent as ViewGroup;
				var views = container == null ? new List<View> { fragment.View } : container.Children.Where (v => v == fragment.View || !fragmentViews.Contains (v)).ToList ();
				int start = screen.text.Length;
				screen.text.AppendLine ("== " + fragment.GetType ().Name + " (Android views) ==");
				int header = screen.text.Length;
				foreach (var view in views)
					screen.ShowView (view, 0, fragmentViews, names, done);
				// A fragment that shows nothing of its own gets no header.
				if (screen.text.Length == header)
					screen.text.Length = start;
			}
			foreach (var dialog in AlertDialog.Showing) {
				screen.text.AppendLine ("== dialog" + (string.IsNullOrEmpty (dialog.Title) ? string.Empty : ": " + dialog.Title) + " ==");
				if (!string.IsNullOrEmpty (dialog.Message))
					screen.Line (0, dialog.Message);
				var shown = dialog;
				screen.Number ("(" + (dialog.PositiveButtonText ?? "OK") + ")", 0, () => {
					if (shown.IsShowing)
						shown.ClickPositiveButton ();
				});
			}
			return screen;
		}

		void ShowView (View view, int depth, HashSet<View> fragmentViews, Dictionary<int, string> names, HashSet<View> done)
		{
			if (view == null || view.Visibility != ViewStates.Visible || !done.Add (view))
				return;
			// A view that a Forms renderer stands for is shown with the Forms pages.
			if (view is Xamarin.Forms.Platform.Android.IVisualElementRenderer)
				return;
			var textView = view as TextView;
			string name;
			names.TryGetValue (view.Id, out name);
			string label = null;
			if (textView != null && !string.IsNullOrWhiteSpace (textView.Text))
				label = view.HasOnClickListeners ? "(" + textView.Text + ")" + (name == null ? string.Empty : " " + name) : textView.Text;
			else if (view.HasOnClickListeners)
				label = "(" + (name ?? view.GetType ().Name) + ")";
			if (label != null) {
				if (view.HasOnClickListeners) {
					Number (label, depth, () => {
						if (view.IsShown)
							view.PerformClick ();
					});
				} else {
					Line (depth, label);
				}
			}
			var group = view as ViewGroup;
			if (group == null)
				return;
			foreach (var child in group.Children.ToList ())
				if (!fragmentViews.Contains (child))
					ShowView (child, depth + 1, fragmentViews, names, done);
		}

		// The names of the app's view ids (its Resource.Id constants).
		static Dictionary<int, string> IdNames (Android.App.Activity activity)
		{
			var names = new Dictionary<int, string> ();
			foreach (var type in activity.GetType ().Assembly.GetTypes ().Where (t => t.Name == "Id" && t.DeclaringType != null && t.DeclaringType.Name == "Resource"))
				foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
					names [(int) field.GetValue (null)] = field.Name;
			return names;
		}
	}
}
