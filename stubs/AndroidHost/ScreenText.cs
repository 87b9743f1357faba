// Part of the phone stand-in: the screen as text. Each page on screen is printed under a header;
// labels as their text, entries with their text or placeholder, buttons, images that have a tap
// (by file name), switches, pickers and list rows (through the list's template). What can be
// tapped or typed into is numbered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
	public sealed partial class ScreenItem
	{
		public int Number { get; internal set; }

		public string Text { get; internal set; }

		internal Action Tap;

		internal Action<string> Type;
	}

	public sealed partial class ScreenText
	{
		readonly StringBuilder text = new StringBuilder ();
		readonly List<ScreenItem> items = new List<ScreenItem> ();

		public string Text {
			get { return text.ToString (); }
		}

		public IReadOnlyList<ScreenItem> Items {
			get { return items; }
		}

		public static ScreenText Render (IReadOnlyList<Page> pages)
		{
			var screen = new ScreenText ();
			var contentPages = pages.Where (p => !(p is FlyoutPage || p is IPageContainer<Page>)).ToList ();
			// The side menu lies over the page it opens from, so it is printed last.
			var menus = pages.OfType<FlyoutPage> ().Where (f => f.IsPresented).Select (f => f.Flyout).ToList ();
			foreach (var page in contentPages.Where (p => !menus.Contains (p)).Concat (menus)) {
				var title = menus.Contains (page) ? "side menu" : page.GetType ().Name;
				if (!string.IsNullOrEmpty (page.Title))
					title += ": " + page.Title;
				screen.text.AppendLine ("== " + title + " ==");
				screen.Children (page, 0);
			}
			if (contentPages.Count == 0)
				screen.text.AppendLine ("(blank screen)");
			return screen;
		}

		void Line (int depth, string line)
		{
			text.Append (' ', depth * 2).AppendLine (line);
		}

		ScreenItem Number (string line, int depth, Action tap, Action<string> type = null)
		{
			var item = new ScreenItem { Number = items.Count + 1, Text = line, Tap = tap, Type = type };
			items.Add (item);
			Line (depth, "[" + item.Number + "] " + line);
			return item;
		}

		void Children (Element element, int depth)
		{
			foreach (var child in ((IElementController) element).LogicalChildren.ToList ())
				Show (child, depth);
		}

		void Show (Element element, int depth)
		{
			var view = element as VisualElement;
			if (view == null || !view.IsVisible)
				return;
			if (element is Page)
				return;

			var taps = Taps (view);
			if (taps.Count > 0) {
				var enabled = view.IsEnabled;
				// Every tap recognizer fires on a single tap, whatever its NumberOfTapsRequired.
				// On a device, a recognizer that wants two taps does not fire on one.
				Number (Describe (view) + (enabled ? string.Empty : " (disabled)"), depth, () => {
					if (!view.IsEnabled)
						return;
					foreach (var tap in taps)
						tap.SendTapped ((View) view);
				});
				if (HasInteractive (view))
					Children (view, depth + 1);
				return;
			}

			switch (element) {
			case Label label:
				var labelText = LabelText (label);
				if (!string.IsNullOrWhiteSpace (labelText))
					Line (depth, labelText);
				return;
			case Button button:
				Number ("(" + button.Text + ")" + (button.IsEnabled ? string.Empty : " (disabled)"), depth, () => {
					if (button.IsEnabled)
						button.SendClicked ();
				});
				return;
			case Entry entry:
				Number ("entry: " + Quote (entry.Text, entry.Placeholder), depth, () => entry.Focus (), t => {
					// The whole text is set in one step, so TextChanged fires once and Completed
					// follows. On a device, typing changes the text one key at a time.
					entry.Text = t;
					entry.SendCompleted ();
				});
				return;
			case Switch toggle:
				Number ("switch: " + (toggle.IsToggled ? "on" : "off"), depth, () => {
					if (toggle.IsEnabled)
						toggle.IsToggled = !toggle.IsToggled;
				});
				return;
			case Picker picker:
				var choices = picker.Items.ToList ();
				Number ("picker" + (string.IsNullOrEmpty (picker.Title) ? string.Empty : " " + picker.Title) + ": " +
					(picker.SelectedIndex >= 0 && picker.SelectedIndex < choices.Count ? choices [picker.SelectedIndex] : "-") +
					"  (choices: " + string.Join (" | ", choices) + ")", depth, () => picker.Focus (), t => {
						int index = choices.IndexOf (t);
						int number;
						// A number picks that choice only when no choice has that exact text. For
						// example, with choices "A" and "2", typing "2" picks "2", not "A".
						if (index < 0 && int.TryParse (t, out number) && number >= 1 && number <= choices.Count)
							index = number - 1;
						if (index < 0)
							throw new ArgumentException ("'" + t + "' is not a choice of the picker.");
						picker.SelectedIndex = index;
					});
				return;
			case ActivityIndicator busy:
				if (busy.IsRunning)
					Line (depth, "(busy)");
				return;
			case ListView list:
				ShowList (list, depth);
				return;
			}
			// A carousel (a plugin view with ItemsSource and Position): a tap swipes to the next
			// item, typing a number goes to that item.
			var position = element.GetType ().GetProperty ("Position", BindingFlags.Public | BindingFlags.Instance);
			var itemsSource = element.GetType ().GetProperty ("ItemsSource", BindingFlags.Public | BindingFlags.Instance);
			if (position != null && position.PropertyType == typeof (int) && position.CanWrite && itemsSource != null && typeof (IEnumerable).IsAssignableFrom (itemsSource.PropertyType)) {
				var source = (IEnumerable) itemsSource.GetValue (element);
				int count = source == null ? 0 : source.Cast<object> ().Count ();
				int at = (int) position.GetValue (element);
				Number ("carousel: " + (at + 1) + "/" + count, depth, () => {
					// Unlike a swipe, a tap only moves forward, and on the last item it does
					// nothing.
					if (at + 1 < count)
						position.SetValue (element, at + 1);
				}, t => {
					int to;
					if (!int.TryParse (t, out to) || to < 1 || to > count)
						throw new ArgumentException ("The carousel has items 1 to " + count + ".");
					position.SetValue (element, to - 1);
				});
				Children (element, depth + 1);
				return;
			}
			// A plugin's web view (its Source is the address it shows).
			var address = element.GetType ().GetProperty ("Source", BindingFlags.Public | BindingFlags.Instance);
			if (element.GetType ().Name.Contains ("WebView") && address != null && address.PropertyType == typeof (string)) {
				// Only the address is shown, never the page's content.
				Line (depth, "(web: " + address.GetValue (element) + ")");
				return;
			}
			Children (element, depth);
		}

		void ShowList (ListView list, int depth)
		{
			var cells = ((ITemplatedItemsView<Cell>) list).TemplatedItems;
			for (int i = 0; i < cells.Count; i++) {
				var cell = cells [i];
				int index = i;
				var row = CellText (cell);
				Number ("row: " + row, depth, () => {
					if (list.IsEnabled && cell.IsEnabled)
						list.NotifyRowTapped (index, cell);
				});
				var viewCell = cell as ViewCell;
				if (viewCell != null && viewCell.View != null && HasInteractive (viewCell.View))
					Show (viewCell.View, depth + 1);
			}
		}

		// The app's lists have view cells only.
		static string CellText (Cell cell)
		{
			var viewCell = cell as ViewCell;
			var text = viewCell == null || viewCell.View == null ? string.Empty : Describe (viewCell.View);
			return string.IsNullOrEmpty (text) ? (cell.BindingContext ?? string.Empty).ToString () : text;
		}

		static List<TapGestureRecognizer> Taps (VisualElement view)
		{
			var gestures = view as View;
			if (gestures == null)
				return new List<TapGestureRecognizer> ();
			return gestures.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
		}

		// Whether something below the element can be tapped or typed into by itself.
		static bool HasInteractive (Element element)
		{
			foreach (var child in ((IElementController) element).LogicalChildren) {
				var view = child as VisualElement;
				if (view == null || !view.IsVisible)
					continue;
				if (Taps (view).Count > 0 || view is Button || view is InputView || view is Switch ||
					view is Picker || view is ListView || HasInteractive (view))
					return true;
			}
			return false;
		}

		// What a tappable element shows: its texts, else the file names of its images. An empty
		// tap area laid over other views (in the same grid cells, or the same place) shows theirs.
		static string Describe (VisualElement view)
		{
			var texts = new List<string> ();
			var images = new List<string> ();
			Collect (view, texts, images);
			if (texts.Count == 0 && images.Count == 0)
				foreach (var sibling in Covered (view))
					Collect (sibling, texts, images);
			if (texts.Count > 0)
				return string.Join (" | ", texts);
			if (images.Count > 0)
				return "<" + string.Join (", ", images) + ">";
			return "<" + view.GetType ().Name + ">";
		}

		static IEnumerable<VisualElement> Covered (VisualElement view)
		{
			var parent = view.Parent as Layout<View>;
			if (parent == null)
				yield break;
			var grid = parent as Grid;
			foreach (var sibling in parent.Children) {
				if (sibling == view || !sibling.IsVisible)
					continue;
				bool overlaps = grid != null ?
					Overlap (Grid.GetRow (view), Grid.GetRowSpan (view), Grid.GetRow (sibling), Grid.GetRowSpan (sibling)) &&
					Overlap (Grid.GetColumn (view), Grid.GetColumnSpan (view), Grid.GetColumn (sibling), Grid.GetColumnSpan (sibling)) :
					view.Bounds.Width > 0 && view.Bounds.IntersectsWith (sibling.Bounds);
				if (overlaps)
					yield return sibling;
			}
		}

		static bool Overlap (int start, int span, int otherStart, int otherSpan)
		{
			return start < otherStart + otherSpan && otherStart < start + span;
		}

		static void Collect (Element element, List<string> texts, List<string> images)
		{
			var view = element as VisualElement;
			if (view != null && !view.IsVisible)
				return;
			switch (element) {
			case Label label:
				var labelText = LabelText (label);
				if (!string.IsNullOrWhiteSpace (labelText))
					texts.Add (labelText);
				return;
			case Button button:
				if (!string.IsNullOrWhiteSpace (button.Text))
					texts.Add (button.Text);
				return;
			case Image image:
				AddImage (images, image.Source);
				return;
			}
			if (element != null) {
				var source = element.GetType ().GetProperty ("Source", BindingFlags.Public | BindingFlags.Instance);
				if (source != null && typeof (ImageSource).IsAssignableFrom (source.PropertyType)) {
					AddImage (images, (ImageSource) source.GetValue (element));
					return;
				}
				foreach (var child in ((IElementController) element).LogicalChildren)
					Collect (child, texts, images);
			}
		}

		static void AddImage (List<string> images, ImageSource source)
		{
			var name = ImageName (source);
			if (!string.IsNullOrEmpty (name))
				images.Add (name);
		}

		static string ImageName (ImageSource source)
		{
			switch (source) {
			case FileImageSource file:
				return file.File;
			case UriImageSource uri:
				return uri.Uri == null ? null : System.IO.Path.GetFileName (uri.Uri.AbsolutePath);
			case null:
				return null;
			default:
				return source.GetType ().Name;
			}
		}

		static string LabelText (Label label)
		{
			return label.FormattedText != null ? label.FormattedText.ToString () : label.Text;
		}

		static string Quote (string text, string placeholder)
		{
			if (!string.IsNullOrEmpty (text))
				return "\"" + text + "\"";
			return "(" + (placeholder ?? string.Empty) + ")";
		}
	}
}
