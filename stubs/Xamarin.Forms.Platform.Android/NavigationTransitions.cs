// Stand-in for the push and pop handling of Xamarin.Forms' Android NavigationPage renderer: a
// navigation page on screen takes its push, pop and pop-to-root requests as the renderer does;
// an animated one completes when its transition is over, on a later turn of the UI thread, so
// the code that awaits it goes on after the tap that started it has been handled, as on a phone.
// A request that is not animated completes at once.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static partial class HeadlessPlatform
	{
		static readonly ConditionalWeakTable<NavigationPage, object> navigations = new ConditionalWeakTable<NavigationPage, object> ();

		// Takes the requests of each navigation page among the elements, once.
		static void HandleNavigation (IEnumerable<Element> elements)
		{
			foreach (var element in elements) {
				var navigation = element as NavigationPage;
				object seen;
				if (navigation == null || navigations.TryGetValue (navigation, out seen))
					continue;
				navigations.Add (navigation, null);
				var controller = (INavigationPageController) navigation;
				controller.PushRequested += OnNavigationRequested;
				controller.PopRequested += OnNavigationRequested;
				controller.PopToRootRequested += OnNavigationRequested;
			}
		}

		static void OnNavigationRequested (object sender, NavigationRequestedEventArgs e)
		{
			if (!e.Animated)
				return;
			var transition = new TaskCompletionSource<bool> ();
			e.Task = transition.Task;
			handler.Post (() => transition.SetResult (true));
		}
	}
}
