// Stands in for Xam.Plugin.WebView.Abstractions.FormsWebView of the Xam.Plugin.WebView package: a
// plain Forms view holding what to show; whoever renders it reports navigation through
// HandleNavigationStartRequest and HandleNavigationCompleted, which raise the view's events.
using System;
using Xam.Plugin.WebView.Abstractions.Delegates;
using Xam.Plugin.WebView.Abstractions.Enumerations;
using Xamarin.Forms;

namespace Xam.Plugin.WebView.Abstractions
{
    public partial class FormsWebView : View
    {
        public static readonly BindableProperty ContentTypeProperty =
            BindableProperty.Create(nameof(ContentType), typeof(WebViewContentType), typeof(FormsWebView));

        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(FormsWebView));

        public event EventHandler<DecisionHandlerDelegate> OnNavigationStarted;

        public event EventHandler<string> OnNavigationCompleted;

        public WebViewContentType ContentType
        {
            get => (WebViewContentType)GetValue(ContentTypeProperty);
            set => SetValue(ContentTypeProperty, value);
        }

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public void HandleNavigationStartRequest()
        {
            OnNavigationStarted?.Invoke(this, new DecisionHandlerDelegate());
        }

        public void HandleNavigationCompleted(string uri)
        {
            OnNavigationCompleted?.Invoke(this, uri);
        }
    }
}
