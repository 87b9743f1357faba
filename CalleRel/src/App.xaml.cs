/*
 * Sets up the Xamarin.Forms application and handles the shared navigation-bar taps. The
 * constructor registers three dependency services and picks the UI culture: the device culture on
 * first run, the stored language code after that. It then shows a splash page. The NavigationPage
 * property and the tap handlers work on the Detail NavigationPage of a MasterDetailPage main page.
 * They also put AppData.Instance.AppContextOld back as Application.Current whenever the current
 * main page is not MainPage. Each handler disables the tapped view while it works and re-enables
 * it afterwards, so a double tap cannot push or pop twice.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalleRel.DependencyServices;

using CalleRel.Views;


using Xamarin.Essentials;

using CalleRel.Models.Json;

using Newtonsoft.Json;

using System.Collections.Generic;
using System.Globalization;

namespace CalleRel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {

        public const string CREDITS_URL = "https://ar.example/contents/app/credits.aspx";
        public const string NAVBAR_IMG_LOGO_DEFAULT = "header_logo.png";
        public const string URL_MARKER_BASE = "https://ar.example/contents/app/info.aspx?userId=";
        public const bool DATA_SYNC_ON_START = true;

        public NavigationPage NavigationPage
        {
            get
            {
                // This getter has a side effect: it can replace Application.Current, and the
                // checks below then read the restored context's MainPage.
                if  ( ! (Xamarin.Forms.Application.Current.MainPage is MainPage) ){
                    Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
                }
                
                if (Xamarin.Forms.Application.Current.MainPage == null)
                {
                    return null;
                }
                
                // For example, a MasterDetailPage whose Detail is a NavigationPage returns that
                // Detail. A MasterDetailPage with any other Detail falls through to the last
                // return and yields null.
                if (Xamarin.Forms.Application.Current.MainPage is MasterDetailPage && ((MasterDetailPage)Xamarin.Forms.Application.Current.MainPage).Detail is NavigationPage)
                { 
                    var page = (NavigationPage)((MasterDetailPage)Xamarin.Forms.Application.Current.MainPage).Detail;
                    return page as NavigationPage;
                }
                    
                if (Xamarin.Forms.Application.Current.MainPage is NavigationPage)
                    return Xamarin.Forms.Application.Current.MainPage as NavigationPage;

                return null;
            }
        }
        

        public App()
        {
            // These registrations must come before the DependencyService.Get<ILocalize> calls in
            // the culture setup below.
            DependencyService.Register<ILocalize>();
            DependencyService.Register<IFileProvider>();
            DependencyService.Register<IDeviceUtils>();

            InitializeComponent();

            // Xamarin.Essentials needs this flag set before its experimental file-share request
            // can be used.
            Xamarin.Essentials.ExperimentalFeatures.Enable("ShareFileRequest_Experimental");

            // On first run no code is stored, so the device culture is used and its two-letter
            // code saved; for example, it-IT stores "it". Later launches take the else branch, and
            // both branches set the resource culture and the platform locale together.
            if (String.IsNullOrEmpty(AppData.LangIsoCode))
            {
                System.Globalization.CultureInfo ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

                CalleRel.Resources.AppResources.Culture = ci;
                DependencyService.Get<ILocalize>().SetLocale(ci);

                
                AppData.LangIsoCode = ci.TwoLetterISOLanguageName;

            }
            else
            {
                // GetCultureInfo throws CultureNotFoundException if the stored code is not a
                // recognised culture.
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo(AppData.LangIsoCode);
                CalleRel.Resources.AppResources.Culture = ci;
                DependencyService.Get<ILocalize>().SetLocale(ci);
            }


            Current.MainPage = new SplashPage();

           
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

        #region Navbar command 
        /// <summary>
        /// Toggles the menu pane by flipping IsPresented, which opens it when closed and closes it
        /// when open.
        /// </summary>
        void imgMenuGR_Tapped(object sender, EventArgs e)
        {

            ((View)sender).IsEnabled = false;

            ((MasterDetailPage)MainPage).IsPresented = !((MasterDetailPage)MainPage).IsPresented;
            
            ((View)sender).IsEnabled = true;
        }

        public async void imgBackGR_Tapped(object sender, EventArgs e)
        {

            ((View)sender).IsEnabled = false;

            // Audio started by the itinerary or point-of-interest pages is stopped before leaving,
            // so it does not keep playing behind the previous page.
            if (Views.ItinerarioDetailPage.Player != null)
                if (Views.ItinerarioDetailPage.Player.IsPlaying)
                    Views.ItinerarioDetailPage.Player.Stop();

            if (Views.PoiPage.Player != null)
                if (Views.PoiPage.Player.IsPlaying)
                    Views.PoiPage.Player.Stop();

            // While a game is flagged as playing, the page just below the top is removed first, so
            // the pop below goes back two levels. For example, with stack [A, B, Game] (count 3),
            // index 1 removes B, and the pop then returns to A. The stack needs at least two pages
            // here.
            if(GameItineraryPage.IsPlaying)
            {
                GameItineraryPage.IsPlaying = false;

                int count = ((MasterDetailPage)this.MainPage).Detail.Navigation.NavigationStack.Count - 2;
                ((MasterDetailPage)this.MainPage).Detail.Navigation.RemovePage(((MasterDetailPage)this.MainPage).Detail.Navigation.NavigationStack[count]);

            }

            if  ( ! (Xamarin.Forms.Application.Current.MainPage is MainPage) ){
                Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
            }

            await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PopAsync();

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Both branches pop the top Detail page; they differ only in restoring the saved
        /// application context first.
        /// </summary>
        public async void imgCloseGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            if ( ! (Xamarin.Forms.Application.Current.MainPage is MainPage) )
            {
                Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;

                await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PopAsync();
            }
            else
                await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PopAsync();
            
            ((View)sender).IsEnabled = true;

            // Cleared only after the pop has completed.
            AppData.IsInterestPointFound = false;
        }

        async void lblProfile_Tapped(object sender, EventArgs e)
        {

            ((View)sender).IsEnabled = false;

            // Phones open the profile page, with favourites, once the user is profiled, and the
            // profiling page otherwise; tablets go straight to language selection.
            if (!AppData.Instance.IsTablet)
            {

                if (AppData.IsProfiled)
                    await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new ProfilePage(AppData.Favorites));
                else
                    await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new ProfilationPage());
            }
            else
                await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new SelectLanguagePage());
            ((View)sender).IsEnabled = true;
        }

        async void lblMaps_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new MapPage());

            ((View)sender).IsEnabled = true;
        }

        async void lblInfoGR_Tapped(object sender, EventArgs e)
        {

            ((View)sender).IsEnabled = false;

            // BaseType matches only pages that derive directly from ContentPageExt; a deeper
            // subclass gets no activity indicator.
            if (((MasterDetailPage)MainPage).Master.GetType().BaseType == typeof(ContentPageExt))
            {
                ((ContentPageExt)((MasterDetailPage)MainPage).Master).ShowActivityIndicator = true;
            }

            // The file name is built from the language code, so "en" reads info_en.txt. If the
            // result is null or empty, InfoPage receives an empty list.
            string jsonStr = DependencyService.Get<IFileProvider>().GetFileAsString("info_" + AppData.LangIsoCode + ".txt", null);

            List<InfoPageContent> webViewsSource = new List<InfoPageContent>();

            if (!String.IsNullOrEmpty(jsonStr))
                webViewsSource = JsonConvert.DeserializeObject<List<InfoPageContent>>(jsonStr);

            await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new InfoPage(webViewsSource));
            ((View)sender).IsEnabled = true;

            // The indicator is hidden only after the push has finished.
            if (((MasterDetailPage)MainPage).Master.GetType().BaseType == typeof(ContentPageExt))
            {
                ((ContentPageExt)((MasterDetailPage)MainPage).Master).ShowActivityIndicator = false;
            }
        }

        public void imgHomeGR_Tapped(object sender, EventArgs e)
        {

            ((View)sender).IsEnabled = false;

            // Only the itinerary player is stopped here, unlike the back handler, which also stops
            // the point-of-interest player.
            if (Views.ItinerarioDetailPage.Player != null)
                if (Views.ItinerarioDetailPage.Player.IsPlaying)
                    Views.ItinerarioDetailPage.Player.Stop();

            // Replacing the main page discards the whole current navigation stack.
            Current.MainPage = new MainPage();

            ((View)sender).IsEnabled = true;
        }

        async void lblSelLang_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            await ((NavigationPage)((MasterDetailPage)MainPage).Detail).PushAsync(new SelectLanguagePage());
            ((View)sender).IsEnabled = true;
        }
        
        #endregion
        
    }
}
