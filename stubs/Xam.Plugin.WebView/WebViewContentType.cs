// Stands in for Xam.Plugin.WebView.Abstractions.Enumerations.WebViewContentType of the
// Xam.Plugin.WebView package: how FormsWebView.Source is read.
namespace Xam.Plugin.WebView.Abstractions.Enumerations
{
    public enum WebViewContentType
    {
        Internet
    }
}
