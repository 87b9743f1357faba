/*
 * Gives Xamarin.Forms frames on Android a plain GradientDrawable background, filled with the
 * element's BackgroundColor and stroked in its OutlineColor. The drawable is set after the base
 * renderer runs, so it replaces the background the base renderer set.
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
  class FrameExRenderer : FrameRenderer
  {
    protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Frame> e)
    {
      base.OnElementChanged(e);

      // On a detach event e.NewElement is null, so no background is built.
      if (e.NewElement == null)
        return;
      var nativeFrame = new GradientDrawable();
      // The colours are read only when an element attaches.
      nativeFrame.SetColor(e.NewElement.BackgroundColor.ToAndroid());
      nativeFrame.SetStroke(0, e.NewElement.OutlineColor.ToAndroid());
      SetBackgroundDrawable(nativeFrame);
    }

  }
}
