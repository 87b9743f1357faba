/*
 * Splash screen bound to the shared splash view model. Each time it appears, it asks the platform
 * listener for permissions and warns when network access is missing or unknown.
 */
using CalleRel.EmbeddedContent;
using CalleRel.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplashPage : ContentPage
    {

        public SplashPage()
        {
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against the shared view model. Progress is then reset so an earlier value is not
            // shown.
            this.BindingContext = AppData.Instance.SplashViewModel;        
            InitializeComponent();
            AppData.Instance.SplashViewModel.Progress = 0;

        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            DependencyService.Get<IFormsPermissionsListener>().RequestPermissions();

            // An Unknown access state gets the same warning as having no connection.
            if (Connectivity.NetworkAccess == NetworkAccess.None || Connectivity.NetworkAccess == NetworkAccess.Unknown)
            {
                await DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");

            }

        }
        private void ChangePage()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Xamarin.Forms.Application.Current.MainPage = new MainPage();
            });
        }

    }
}
