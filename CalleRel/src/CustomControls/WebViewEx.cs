/*
 * WebView subclass whose only addition is a plain settable ContentHeight property.
 */
using Xamarin.Forms;

namespace CalleRel.CustomControls
{
    public class WebViewEx : WebView
    {
        public double ContentHeight { get; set; }

        public WebViewEx() : base()
        {

        }
    }
}
