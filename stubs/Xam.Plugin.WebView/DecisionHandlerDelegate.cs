// Stands in for Xam.Plugin.WebView.Abstractions.Delegates.DecisionHandlerDelegate of the
// Xam.Plugin.WebView package: the argument of FormsWebView.OnNavigationStarted (the app reads
// nothing of it).
namespace Xam.Plugin.WebView.Abstractions.Delegates
{
    public partial class DecisionHandlerDelegate
    {
    }
}
