/*
 * Shows a web page inside the app. The web view starts hidden while a wait indicator runs.
 * Navigation-started shows the indicator, and navigation-completed hides it and reveals the view.
 * The parameterless constructor adds no web view.
 */
using Xam.Plugin.WebView.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
	[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
	public partial class WebViewPage : ContentPageExt
	{
		private string _url;

		public string Url
		{
			get
			{
				return _url;
			}
			set
			{
				// The value is read only when the constructor builds the web view, so setting it
				// later does not navigate.
				_url = value;
			}
		}

		public WebViewPage() : base(false)
		{
			InitializeComponent();

		}

		public WebViewPage(string url) : base(false)
		{
			InitializeComponent();
			Url = url;

			// IsVisible starts false, so nothing shows until the first navigation completes.
			FormsWebView fWebView = new FormsWebView { ContentType = Xam.Plugin.WebView.Abstractions.Enumerations.WebViewContentType.Internet, Source = Url, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, IsVisible = false };
			fWebView.OnNavigationStarted += WebView_OnNavigationStarted;
			fWebView.OnNavigationCompleted += WebView_OnNavigationCompleted;
			mainSL.Children.Add(fWebView);
		}

		private void WebView_OnNavigationCompleted(object sender, string e)
		{
			// UI changes are queued to the main thread, because these handlers are not guaranteed
			// to run there.
			Device.BeginInvokeOnMainThread(() =>
			{
				waitView.IsRunning = waitView.IsVisible = false;
				((FormsWebView)sender).IsVisible = true;
			});
		}

		private void WebView_OnNavigationStarted(object sender, Xam.Plugin.WebView.Abstractions.Delegates.DecisionHandlerDelegate e)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				waitView.IsRunning = waitView.IsVisible = true;
			});
		}
	}
}
