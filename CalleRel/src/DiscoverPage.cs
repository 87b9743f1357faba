/*
 * Shows a discovery screen for a model given by name and id, with a close button as its only
 * visible chrome. The constructor saves the current Application in AppData.Instance.AppContextOld.
 * OnDiscoverModelFound later reads that saved value back to restore the app when MainPage is no
 * longer the main page. It then pushes a SuccessMarkerPage.
 */
using GartaTo.Models;
using CalleRel.Views;
using Xamarin.Forms;

namespace CalleRel
{
    public class DiscoverPage : ContentPageExt
    {
        public interface IRenderingInterface
        {
            void RestoreSkin0(AppSkin appSkin);
            void ChangeSkin(AppSkin appSkin);
        }

        public string ModelName { get; set; }
        public int ModelId { get; set; }

        /// <summary>
        /// navigationPage gives null when this field is null, when its target has been collected,
        /// or when the target is not an INavigation.
        /// </summary>
        public System.WeakReference WeakNavigation;
        private Xamarin.Forms.INavigation navigationPage
        {
            get
            {
                if (WeakNavigation == null)
                    return null;
                return WeakNavigation.Target as Xamarin.Forms.INavigation;
            }
        }

        public IRenderingInterface Listener { get; set; }

        public DiscoverPage(IRenderingInterface renderingListener, string modelName, int modelId) : base(false)
        {
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowInfoButton = false;
            ShowNavBar = false;
            AutoNavButtons = false;
            ModelName = modelName;
            ModelId = modelId;
            // OnDiscoverModelFound depends on this value being saved here first.
            AppData.Instance.AppContextOld = Xamarin.Forms.Application.Current;
            this.Listener = renderingListener;

        }

        public void OnDiscoverModelFound(string modelName)
        {
            var AppContext = Xamarin.Forms.Application.Current;
            // If another page has become the main page, Application.Current is switched back to
            // the saved Application.
            if (!(AppContext.MainPage is MainPage))
            {
                AppContext = AppData.Instance.AppContextOld;
                Xamarin.Forms.Application.Current = AppContext;
            }
            // On iOS the push goes through this page's own Navigation. Other platforms cast the
            // saved Application to App, so that value must be an App whose NavigationPage is set.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {

                Navigation.PushAsync(new SuccessMarkerPage());

            }
            else
            {
                (AppData.Instance.AppContextOld as App).NavigationPage.Navigation.PushAsync(new SuccessMarkerPage());
            }
        }
    }
}
