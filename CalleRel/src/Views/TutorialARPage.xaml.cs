/*
 * Code-behind for a tutorial carousel page that leads into the rendering page. The constructor
 * sizes the layout per platform. The skip and start taps both make MainPage the application's main
 * page and then push a RenderingPage; the skip tap also stores "tutorialIgnored" as "true". A
 * switch writes that same key as "true" or "false", and the carousel position picks the label text
 * on the start button.
 */
using System;
using Xamarin.Forms;

namespace CalleRel.Views
{
    public partial class TutorialARPage : ContentPageExt
    {
        string _lblPointsText;
        public string LblPointsText
        {
            // Raises change notification so bound views refresh when the text is assigned.
            set { _lblPointsText = value; OnPropertyChanged("LblPointsText"); }
            get { return _lblPointsText; }
        }

        string _lblPoints2Text;
        public string LblPoints2Text
        {
            set { _lblPoints2Text = value; OnPropertyChanged("LblPoints2Text"); }
            get { return _lblPoints2Text; }
        }

        //Costruttore pagina
        public TutorialARPage(bool viewControls)
            : base(false)
        {
            InitializeComponent();
            slControls.IsVisible = viewControls;
            // On iOS an iPhone keeps the default carousel height; only tablet (410) and desktop
            // (800) get a fixed height.
            if (Device.RuntimePlatform == Device.iOS)
            {
                slControls.VerticalOptions = LayoutOptions.EndAndExpand;
                if (Device.Idiom == TargetIdiom.Tablet)
                    carouselView.HeightRequest = 410;
                else if (Device.Idiom == TargetIdiom.Desktop)
                    carouselView.HeightRequest = 800;
            }
            else
            {
                slControls.VerticalOptions = LayoutOptions.End;
                carouselView.VerticalOptions = LayoutOptions.FillAndExpand;
            }
        }


        async void lblIgnoraGesture_Tapped(System.Object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // Stored as the string "true", matching the values the switch handler writes.
            AppData.Instance.DataProvider.SetItem(new GartaTo.Models.Item("tutorialIgnored", "true"));
            Application.Current.MainPage = new MainPage();
            // The tapped view stays disabled until this push completes, so repeated taps can't
            // start a second navigation.
            await MainNavigation.PushAsync(new RenderingPage(null));
            ((View)sender).IsEnabled = true;
        }

        void switchARIgnored_Toggled(System.Object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            Switch s = (Switch)sender;
            // Copies the sender's state onto switchARIgnoredPage, so the two stay in step when the
            // sender is another switch.
            switchARIgnoredPage.IsToggled = switchARIgnoredPage.IsToggled = s.IsToggled;
            if (s.IsToggled)
            {
                AppData.Instance.DataProvider.SetItem(new GartaTo.Models.Item("tutorialIgnored", "true"));
            }
            else
            {
                AppData.Instance.DataProvider.SetItem(new GartaTo.Models.Item("tutorialIgnored", "false"));
            }
        }

        async void lblInizia_Tapped(System.Object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            Application.Current.MainPage = new MainPage();
            await MainNavigation.PushAsync(new RenderingPage(null));
            ((View)sender).IsEnabled = true;
        }

        void carouselView_PositionSelected(System.Object sender, CarouselView.FormsPlugin.Abstractions.PositionSelectedEventArgs e)
        {
            // Reads carouselView.Position rather than the event args: the first slide shows
            // "SALTA", every later slide shows "INIZIA".
            if (carouselView.Position == 0)
            {
                lblInizia.Text = "SALTA";
            }
            else
            {
                lblInizia.Text = "INIZIA";
            }
        }

    }
}
