/*
 * Gives Xamarin.Forms text entries on Android an invisible background: after the base renderer
 * creates the native control, its default background is replaced by a stroke-only rectangle.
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
  class EntryExRenderer : EntryRenderer
  {
    protected override void OnElementChanged(
        Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Entry> e)
    {
      base.OnElementChanged(e);

      if (Control != null)
      {
        ShapeDrawable mShape = new ShapeDrawable(new RectShape());
        // Zero alpha makes the rectangle's outline invisible, so the entry shows no border.
        mShape.Paint.Alpha = 0;
        mShape.Paint.SetStyle(Paint.Style.Stroke);
        Control.SetBackgroundDrawable(mShape);
      }
    }
  }
}
