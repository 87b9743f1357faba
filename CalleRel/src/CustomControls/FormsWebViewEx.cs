/*
 * FormsWebView subclass whose only addition is a plain settable ContentHeight property.
 */
using Xam.Plugin.WebView.Abstractions;

namespace CalleRel.CustomControls
{
    public class FormsWebViewEx : FormsWebView
    {
        public double ContentHeight { get; set; }

        public FormsWebViewEx() : base()
        {

        }
    }
}
