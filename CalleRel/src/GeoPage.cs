/*
 * Declares a page that keeps a skin-change listener and, when built, saves the current Application
 * in AppData.Instance.AppContextOld, replacing any value stored there earlier.
 */
using GartaTo.Models;
using Xamarin.Forms;

namespace CalleRel
{

    public class GeoPage : ContentPageExt
    {

        public interface IRenderingInterface
        {
            void RestoreSkin(AppSkin appSkin);
            void ChangeSkin(AppSkin appSkin);
        }
        public IRenderingInterface Listener { get; set; }

        public GeoPage(IRenderingInterface renderingListener) : base(false)
        {
            AppData.Instance.AppContextOld = Xamarin.Forms.Application.Current;
            Listener = renderingListener;
        }

    }
}
