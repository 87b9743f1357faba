/*
 * Builds the app's master-detail shell, with SideMenuPage as the master and a NavigationPage
 * rooted at HomePage as the detail. The swipe gesture is turned off, and each push on the detail
 * stack hides the menu.
 */
using CalleRel.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : Xamarin.Forms.MasterDetailPage
    {

        public MainPage()
        {
            InitializeComponent();

            Master = new SideMenuPage
            {
                Title = "SideMenuPage"
            };
            Detail = new NavigationPage(new HomePage());
            ((NavigationPage)Detail).Pushed += Page_Pushed;
            IsGestureEnabled = false;

        }

        /// <summary>
        /// Clearing IsPresented closes the side menu so it does not stay over a newly pushed page.
        /// </summary>
        private void Page_Pushed(object sender, NavigationEventArgs e)
        {
            IsPresented = false;
        }
    }
}
