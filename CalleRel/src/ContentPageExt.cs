/*
 * Base page whose header, buttons and background are properties that raise change notifications,
 * for the control template taken from the app resources. The constructor sets defaults, hides the
 * native navigation bar, copies the header skin from AppData and flags notch devices. When the
 * main page is a master-detail page whose detail is a navigation page, it also subscribes to that
 * navigation page's push and pop events. Those handlers show the back button after a push, hide
 * both buttons at the root and restore the default skin when leaving a rendering or geo page
 * there. They reapply the skin and unsubscribe the page once it leaves the stack.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace CalleRel
{
    public class ContentPageExt : ContentPage
    {
        private bool _showMenuButton;
        private bool _showBackButton;
        private double _navBarHeight;
        private bool _showInfoButton;
        private bool _showNavBar;
        private ImageSource _navBarImgLogoSource;
        private Color _navBarColor;
        private Color _navBarTitleColor;
        private string _navBarBackButtonLabelText;
        private bool _showCloseButton;
        private bool _showImageAppBackground;
        private Color _appBackgroundColor;
        private ImageSource _imageBackgroundSource;
        private bool _showHomeButton;
        private bool _autoNavbutton;
        private bool _showNavBarBackButtonLabel;
        private bool _showHomeLbls;
        private bool _showHomeLblsTablet;
        private bool _showSelLang;
	    private bool _showActivityIndicator;
	    private bool _notch;
        private LayoutOptions _backgroundImageVerticalOption;

        /// <summary>
        /// Yields the detail's navigation only when the main page is a master-detail page whose
        /// detail is a navigation page; any other layout yields null.
        /// </summary>
        public INavigation MainNavigation
        {
            get
            {
                if (Application.Current.MainPage != null && Application.Current.MainPage is MasterDetailPage &&
                    ((MasterDetailPage)Application.Current.MainPage).Detail != null &&
                    ((MasterDetailPage)Application.Current.MainPage).Detail is NavigationPage)
                    return ((MasterDetailPage)Application.Current.MainPage).Detail.Navigation;
                else
                    return null;
            }
        }

        /// <summary>
        /// When false, pushes leave the menu and back buttons as the page set them.
        /// </summary>
        public bool AutoNavButtons
        {
            get { return _autoNavbutton; }
            set { _autoNavbutton = value; }
        }
        
        /// <summary>
        /// Each setter raises PropertyChanged with its property's own name so template bindings
        /// refresh; a name that differs from the property would leave those bindings stale.
        /// </summary>
        public bool ShowMenuButton
        {
            get { return _showMenuButton; }
            set
            {
                _showMenuButton = value;
                OnPropertyChanged("ShowMenuButton");
            }
        }
        
        public bool ShowActivityIndicator
        {
            get { return _showActivityIndicator; }
            set
            {
                _showActivityIndicator = value;
                OnPropertyChanged("ShowActivityIndicator");
            }
        }
        
        public bool ShowHomeButton
        {
            get { return _showHomeButton; }
            set
            {
                _showHomeButton = value;
                OnPropertyChanged("ShowHomeButton");
            }
        }
        
        public bool ShowBackButton
        {
            get { return _showBackButton; }
            set
            {
                _showBackButton = value;
                OnPropertyChanged("ShowBackButton");
            }
        }

        public double NavbarHeight
        {
            get { return _navBarHeight; }
            set
            {
                _navBarHeight = value;
                OnPropertyChanged("NavbarHeight");
            }
        }

        public bool ShowInfoButton
        {
            get { return _showInfoButton; }
            set
			{
				_showInfoButton = value;
				OnPropertyChanged("ShowInfoButton");
			}
		}
		
        public bool ShowNavBar
        {
            get { return _showNavBar; }
            set
            {
                _showNavBar = value;
                OnPropertyChanged("ShowNavBar");
            }
        }

        public ImageSource NavBarImgLogoSource
        {
            get { return _navBarImgLogoSource; }
            set
            {
                _navBarImgLogoSource = value;
                OnPropertyChanged("NavBarImgLogoSource");
            }
        }

        public Color NavBarColor
        {
            get { return _navBarColor; }
            set
            {
                _navBarColor = value;
                OnPropertyChanged("NavBarColor");
            }
        }

        public Color NavBarTitleColor
        {
            get { return _navBarTitleColor; }
            set
            {
                _navBarTitleColor = value;
                OnPropertyChanged("NavBarTitleColor");
            }
        }

        public string NavBarBackButtonLabelText
        {
            get { return _navBarBackButtonLabelText; }
            set
            {
                _navBarBackButtonLabelText = value;
                OnPropertyChanged("NavBarBackButtonLabelText");
            }
        }

        public bool ShowCloseButton
        {
            get { return _showCloseButton; }
            set
            {
                _showCloseButton = value;
                OnPropertyChanged("ShowCloseButton");
            }
        }
		
        public bool ShowNavBarBackButtonLabel
        {
            get { return _showNavBarBackButtonLabel; }
            set
            {
                _showNavBarBackButtonLabel = value;
                OnPropertyChanged("ShowNavBarBackButtonLabel");
            }
        }
		
		public bool ShowHomePageHeader
		{
			get { return _showHomeLbls; }
			set
			{
				_showHomeLbls = value;
				OnPropertyChanged("ShowHomePageHeader");
			}
		}

        public bool ShowHomePageHeaderTablet
        {
            get { return _showHomeLblsTablet; }
            set
            {
                _showHomeLblsTablet = value;
                OnPropertyChanged("ShowHomePageHeaderTablet");
            }
        }

        public bool ShowSelectLanguage
        {
            get { return _showSelLang; }
            set
            {
                _showSelLang = value;
                OnPropertyChanged("ShowSelectLanguage");
            }
        }
        /// <summary>
        /// Also copied into AppData.Instance.HasNotch, so the shared flag holds the value set by
        /// the last page that assigned it.
        /// </summary>
        public bool HasNotch
        {
            get { return _notch; }
            set
            {
	            _notch = value; 
	            AppData.Instance.HasNotch = _notch;
	            OnPropertyChanged("HasNotch");
            }
        }
        
        /// <summary>
        /// If true background image will be displayed in all contentPage.
        /// </summary>
        public bool ShowImageAppBackground
        {
            get { return _showImageAppBackground; }
            set
            {
                _showImageAppBackground = value;
                OnPropertyChanged("ShowImageAppBackground");
            }
        }

        /// <summary>
        /// If ShowImageAppBackground is true, sets background image color.
        /// </summary>
        public Color AppBackgroundColor
        {
            get { return _appBackgroundColor; }
            set
            {
                _appBackgroundColor = value;
                OnPropertyChanged("AppBackgroundColor");
            }
        }

        /// <summary>
        /// If ShowImageAppBackground is true, sets background image.
        /// </summary>
        public ImageSource ImageBackgroundSource
        {
            get { return _imageBackgroundSource; }
            set
            {
                _imageBackgroundSource = value;
                OnPropertyChanged("ImageBackgroundSource");
            }
        }

        /// <summary>
        /// If ShowImageAppBackground is true, sets background image vertical option.
        /// </summary>
        public LayoutOptions BackgroundImageVerticalOption
        {
            get { return _backgroundImageVerticalOption; }
            set
            {
                _backgroundImageVerticalOption = value;
                OnPropertyChanged("BackgroundImageVerticalOption");
            }
        }

        public ContentPageExt(bool ignoreControlTemplate = false)
        {
            // Defaults go straight to the fields and raise no change notifications;
            // ImageBackgroundSource is set through its property and does raise one.
            _showBackButton = false;
            _showMenuButton = false;
            _showInfoButton = false;
            _showNavBar = true;
            _showHomeButton = false;
            _navBarHeight = 50;
            _appBackgroundColor = Color.Transparent;
            _showNavBarBackButtonLabel = false;
            _showActivityIndicator = false;
	        _autoNavbutton = true;
	        
            ImageBackgroundSource = ImageSource.FromFile("sfondo_1");

            // ignoreControlTemplate skips the DefaultPageTemplate resource; when that resource is
            // missing, no template is applied either.
            if (!ignoreControlTemplate &&
                Application.Current.Resources.ContainsKey("DefaultPageTemplate"))
                ControlTemplate = (ControlTemplate) Application.Current.Resources["DefaultPageTemplate"];

            // The native navigation bar is hidden on every page; the header state is kept in the
            // NavBar and Show properties instead.
            NavigationPage.SetHasNavigationBar(this, false);
            
            // Each page subscribes to the navigation events and unsubscribes once it is popped.
            if (Application.Current.MainPage != null && Application.Current.MainPage is MasterDetailPage &&
                ((MasterDetailPage)Application.Current.MainPage).Detail != null &&
                ((MasterDetailPage)Application.Current.MainPage).Detail is NavigationPage)
            {
                ((NavigationPage)((MasterDetailPage)Application.Current.MainPage).Detail).Pushed += Page_Pushed;
                ((NavigationPage)((MasterDetailPage)Application.Current.MainPage).Detail).Popped += Page_Popped;
                ((NavigationPage)((MasterDetailPage)Application.Current.MainPage).Detail).PoppedToRoot += Page_PoppedToRoot;
            }

            // Copies AppData's current logo and colors so a new page matches the skin active when
            // it is built.
            ApplySkin();
            
            string deviceModel = DeviceInfo.Model;
            // Exact match of DeviceInfo.Model against the list; other models keep HasNotch false
            // and leave AppData's flag unchanged.
            if (AppData.NotchDevicesModels.Contains(deviceModel))
            {
                HasNotch = true;
            }
        }

        /// <summary>
        /// Every subscribed page receives the push of any page, so pages lower in the stack also
        /// switch to the back button. The sender is the navigation page, which passes the Page
        /// test, and the skin is reapplied in every case.
        /// </summary>
        void Page_Pushed(object sender, NavigationEventArgs e)
        {
	        if ( _autoNavbutton && sender is Page)
	        {
		        ShowMenuButton = false;
		        ShowBackButton = true;
	        }

	        ApplySkin();
        }

        /// <summary>
        /// Detaching all three handlers releases the navigation page's reference to this page
        /// through its events.
        /// </summary>
        private void UnsubscribeNavigation(NavigationPage nav)
        {
            nav.Pushed -= Page_Pushed;
            nav.Popped -= Page_Popped;
            nav.PoppedToRoot -= Page_PoppedToRoot;
        }

        void Page_PoppedToRoot(object sender, NavigationEventArgs e)
        {
            // Pop-to-root lists every removed page; the handlers are detached only if this page is
            // among them, and no button or skin reset happens here.
            var args = e as PoppedToRootEventArgs;
            if (args != null && args.PoppedPages != null && args.PoppedPages.Contains(this) && sender is NavigationPage)
                UnsubscribeNavigation((NavigationPage)sender);
        }

        void Page_Popped(object sender, NavigationEventArgs e)
        {
            // Detaches only when this page is the one popped; the rest of the method still runs
            // for this call and for pages left on the stack.
            if (e.Page == this && sender is NavigationPage)
                UnsubscribeNavigation((NavigationPage)sender);
            // A count of 1 means only the root remains, so both buttons are hidden, and leaving a
            // rendering or geo page restores the default skin before it is applied below.
            if (MainNavigation.NavigationStack.Count == 1)
            {
	            ShowMenuButton = false;
	            ShowBackButton = false;

	            //reset colors of header (usually when we come back from RenderingPage
	            if (e.Page is RenderingPage || e.Page is GeoPage)
		            AppData.Instance.SetDefaultSkin();
            }

	        ApplySkin();
        }

        /// <summary>
        /// Replaces the whole master-detail page with a new splash page, dropping its navigation
        /// stack.
        /// </summary>
        public void ResetRootPage()
        {
            //reset Master detail page:
            Application.Current.MainPage = new SplashPage();
        }

        public void ApplySkin()
        {
	        // The logo is loaded from a file while it equals the default name; any other value
	        // must be an absolute URI, because new Uri throws for a relative string. Example:
	        // after ChangeSkin sets a skin URL, FromUri is used; after SetDefaultSkin,
	        // header_logo.png comes from file.
	        if (AppData.Instance.NavBarLogoImageSource == AppData.Instance.NavBarLogoImageSourceDefault)
		        NavBarImgLogoSource = ImageSource.FromFile(AppData.Instance.NavBarLogoImageSource);
	        else
		        NavBarImgLogoSource = ImageSource.FromUri(new Uri(AppData.Instance.NavBarLogoImageSource));
	        
	        NavBarColor = AppData.Instance.NavBarColor;
	        NavBarTitleColor = AppData.Instance.NavBarTitleColor;
        }
    }
}
