// Stands in for Xam.Plugin.WebView.Abstractions.Delegates.DecisionHandlerDelegate of the
// Xam.Plugin.WebView package: the uri being opened and whether a handler cancels it.
namespace Xam.Plugin.WebView.Abstractions.Delegates
{
    public partial class DecisionHandlerDelegate
    {
        public string Uri { get; set; }

        public bool Cancel { get; set; }
    }
}
