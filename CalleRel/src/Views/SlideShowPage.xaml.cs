/*
 * Builds a full-screen swipeable carousel with one page per image path in the slide-show content.
 * Each page is a black grid with a close icon over an empty container. Images load lazily: when a
 * page appears or becomes current, its image is created from a web address or a local file and
 * placed in that page's container. When the page disappears, the container is emptied and a
 * garbage collection is forced. A private record links each page to its container so the handlers
 * can find it. Tapping the close icon pops the page, and leaving the page forces portrait
 * orientation once an embedded-content container has been set.
 */
using CalleRel.DependencyServices;
using CalleRel.EmbeddedContent;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlideShowPage : CarouselPage
    {
        /// <summary>
        /// Null when the constructor argument is not a SlideShowContent; in that case no pages are
        /// built.
        /// </summary>
        SlideShowContent _slideShowContent;

        List<BoxView> _listBackgroundCloseIcons;
        List<Image> _listCloseIcons;
        List<ContentPage> _listPage;
        /// <summary>
        /// One entry per built page, in the same order as _listPage and SlideShowImages.
        /// </summary>
        List<GUIMapElement> _listGUIMapElements;
        bool _topBarIsOpen;

        IDeviceUtils _deviceUtils;
        /// <summary>
        /// Position of the current page in _listPage, which is also its index in SlideShowImages.
        /// </summary>
        int _index = 0;

        /// <summary>
        /// Only tested for null, in OnDisappearing.
        /// </summary>
        private IEmbeddedContentContainer _listener;

        public SlideShowPage(object content)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            _deviceUtils = DependencyService.Get<IDeviceUtils>();

            _listGUIMapElements = new List<GUIMapElement>();

            _slideShowContent = content as SlideShowContent;
            _listCloseIcons = new List<Image>();
            _listBackgroundCloseIcons = new List<BoxView>();
            _listPage = new List<ContentPage>();

            _topBarIsOpen = false;

            // A single recognizer is shared by every close icon, so any of them pops the page.
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += OnCloseIconTapped;

            if (_slideShowContent != null)
            {
                foreach (string imgPath in _slideShowContent.SlideShowImages)
                {
                    Image iconClose = new Image()
                    {
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        Source = "icona_chiudi",
                        HeightRequest = 40,
                        Margin = 10
                    };

                    iconClose.GestureRecognizers.Add(tapGesture);

                    _listCloseIcons.Add(iconClose);

                    BoxView bkgCLoseIcon = new BoxView()
                    {
                        BackgroundColor = Color.Black
                    };

                    _listBackgroundCloseIcons.Add(bkgCLoseIcon);

                    Grid grdContent = new Grid()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Black
                    };
                    // Only the 50-unit top row is defined. The container spans two rows so the
                    // image can fill the page below the bar. The black box and the icon, added
                    // after it, draw above it in that row.
                    grdContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) });

                    StackLayout slContent = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    };

                    grdContent.Children.Add(slContent, 0, 0);
                    grdContent.Children.Add(bkgCLoseIcon, 0, 0);
                    grdContent.Children.Add(iconClose, 0, 0);
                    Grid.SetRowSpan(slContent, 2);

                    ContentPage imagePage = new ContentPage()
                    {
                        Content = grdContent
                    };

                    // The image is built on Appearing and dropped on Disappearing, so a page's
                    // content exists only while it is shown.
                    imagePage.Appearing += ContentPage_Appearing;
                    imagePage.Disappearing += ContentPage_Disappearing;

                    _listGUIMapElements.Add(new GUIMapElement { ImagePage = imagePage, ImageContainer = slContent });

                    Children.Add(imagePage);

                    _listPage.Add(imagePage);

                }

                // Picks the starting slide by matching the selected path; for example, images [a,
                // b, c] with b selected gives 1.
                _index = _slideShowContent.SlideShowImages.IndexOf(_slideShowContent.SelectedImage);

                SelectedItem = Children[_index];
            }

            CurrentPageChanged += OnCurrentPageChanged;
        }

        private void ContentPage_Disappearing(object sender, EventArgs e)
        {
            ContentPage cp = (ContentPage)sender;
            // Finds the page's record by comparing the page objects.
            GUIMapElement mapElement = _listGUIMapElements.Where(x => x.ImagePage.Equals(cp)).FirstOrDefault();

            if (mapElement != null)
            {
                mapElement.ImageContainer.Children.Clear();
                // Asks the runtime to reclaim the removed Image immediately rather than waiting.
                GC.Collect();
            }
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            // The string converts implicitly to an ImageSource; both branches below overwrite it.
            ImageSource imgSource = string.Empty;

            ContentPage cp = (ContentPage)sender;
            _index = _listPage.IndexOf(cp);

            string _imageUrl = _slideShowContent.SlideShowImages[_index];

            // Only http or https addresses load from the web; anything else is treated as a local
            // file path.
            if (IsValidURI(_imageUrl))
            {
                imgSource = ImageSource.FromUri(new Uri(_imageUrl));
            }
            else
            {
                imgSource = ImageSource.FromFile(_imageUrl);
            }

            Image image = new Image()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Source = imgSource
            };

            GUIMapElement mapElement = _listGUIMapElements.Where(x => x.ImagePage.Equals(cp)).FirstOrDefault();

            // The empty-container check stops a page that gets both Appearing and a current-page
            // change from receiving two images; in that case the Image built above is simply not
            // used.
            if (mapElement != null && mapElement.ImageContainer.Children.Count == 0)
            {
                mapElement.ImageContainer.Children.Add(image);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Portrait is forced only after SetEmbeddedContentContainer has supplied a container.
            if (_listener != null)
                _deviceUtils.ForcePortraitScreenOrientation();
        }

        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            ContentPage cp = (sender as CarouselPage).CurrentPage;
            _index = _listPage.IndexOf(cp);

            // Reuses the appearing handler so the newly current page gets its image.
            ContentPage_Appearing(cp, e);
        }

        void OnFullImageTapped(Object sender, EventArgs e)
        {

        }

        void OnCloseIconTapped(Object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        public void SetEmbeddedContentContainer(IEmbeddedContentContainer listener)
        {
            _listener = listener;
        }

        /// <summary>
        /// Ignores its argument and counts positions up to the first match of SelectedImage. For
        /// [a, b, c] with c selected it returns 2, and it returns the list length when nothing
        /// matches.
        /// </summary>
        int GetIndex(string imageUrl)
        {
            int index = 0;

            foreach (string img in _slideShowContent.SlideShowImages)
            {
                if (img == _slideShowContent.SelectedImage)
                    break;
                index++;
            }

            return index;
        }

        public bool IsValidURI(string uri)
        {
            if (!Uri.IsWellFormedUriString(uri, UriKind.Absolute))
                return false;
            Uri tmp;
            if (!Uri.TryCreate(uri, UriKind.Absolute, out tmp))
                return false;
            return tmp.Scheme == Uri.UriSchemeHttp || tmp.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Pairs each carousel page with the StackLayout that holds its image.
        /// </summary>
        private class GUIMapElement
        {
            public ContentPage ImagePage { get; set; }
            public StackLayout ImageContainer { get; set; }
        }
    }
}
