/*
 * Declares a page that keeps a skin-change listener and, when built, saves the current Application
 * in AppData.Instance.AppContextOld, replacing any earlier value.
 */
using GartaTo.Models;
using Xamarin.Forms;

namespace CalleRel
{

    public class RenderingPage : ContentPageExt
    {

        
        public interface IRenderingInterface
        {
            void RestoreSkin(AppSkin appSkin);
            void ChangeSkin(AppSkin appSkin);
        }

        public IRenderingInterface Listener { get; set; }

        public RenderingPage(IRenderingInterface renderingListener) : base(false)
        {
            AppData.Instance.AppContextOld = Xamarin.Forms.Application.Current;
            this.Listener = renderingListener;
        }

    }
}
