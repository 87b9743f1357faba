// Stands in for Xam.Plugin.WebView.Droid.FormsWebViewRenderer of the Xam.Plugin.WebView package:
// the Android renderer of FormsWebView. The phone has no browser engine, so loading the view's
// Source is the navigation reports that a loaded page gives: OnNavigationStarted, then
// OnNavigationCompleted, each time the renderer gets the view or its Source changes.
using System.ComponentModel;
using Android.OS;
using Xam.Plugin.WebView.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Xam.Plugin.WebView.Droid
{
    public partial class FormsWebViewRenderer : ViewRenderer<FormsWebView, global::Android.Webkit.WebView>
    {
        public FormsWebViewRenderer()
        {
        }

        /// <summary>
        /// Called by the app before Forms loads it; the renderer needs no set-up here.
        /// </summary>
        public static void Initialize()
        {
        }

        protected override global::Android.Webkit.WebView CreateNativeControl()
        {
            return new global::Android.Webkit.WebView(Context);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<FormsWebView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;

            if (e.NewElement != null)
            {
                e.NewElement.PropertyChanged += OnElementPropertyChanged;
                Load(e.NewElement);
            }
        }

        void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == FormsWebView.SourceProperty.PropertyName)
                Load((FormsWebView)sender);
        }

        // The page loads after the current work on the UI thread, as a real load would.
        static void Load(FormsWebView view)
        {
            var uri = view.Source;
            if (string.IsNullOrEmpty(uri))
                return;
            new Handler(Looper.MainLooper).Post(() =>
            {
                view.HandleNavigationStartRequest();
                view.HandleNavigationCompleted(uri);
            });
        }
    }
}
