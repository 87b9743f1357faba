/*
 * Registers this renderer for the plugin's FormsWebView. It adds no behaviour of its own: element
 * changes go straight to the plugin's Android renderer.
 */
using Android.Content;
using Android.OS;
using Xam.Plugin.WebView.Abstractions;
using Xam.Plugin.WebView.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(FormsWebView), typeof(CalleRel.CustomRenderers.FormsWebViewExRenderer))]

namespace CalleRel.CustomRenderers
{
	public class FormsWebViewExRenderer : FormsWebViewRenderer
    {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<FormsWebView> e)
        {
            base.OnElementChanged(e);
        }
    }

}
