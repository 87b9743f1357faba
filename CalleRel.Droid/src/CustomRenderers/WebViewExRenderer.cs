/*
 * Defines a web view renderer that only adds a parameterless constructor and leaves all rendering
 * to the base WebViewRenderer.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using CalleRel.CustomControls;
using Android.Graphics.Drawables;

using Android.Webkit;
using Android.Runtime;

using Xamarin.Forms;


using Xamarin.Forms.Platform.Android;

using App = Xamarin.Forms.Application;

namespace CalleRel.CustomRenderers
{
  public class WebViewExRenderer : WebViewRenderer
  {
    public WebViewExRenderer()
    {
    }
  }
}
