/*
 * Renders Xamarin.Forms images on Android with the default behaviour, because the OnElementChanged
 * override only forwards to the base ImageRenderer.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using CalleRel.CustomControls;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using App = Xamarin.Forms.Application;

namespace CalleRel.CustomRenderers
{
    class ImageExRenderer : ImageRenderer
    {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);
        }
    }
}
