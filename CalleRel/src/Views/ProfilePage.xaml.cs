using CalleRel.ContentViews;
using CalleRel.DependencyServices;
using CalleRel.Helpers;
using CalleRel.Models;
using CalleRel.Resources;
using CalleRel.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Image = Xamarin.Forms.Image;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPageExt
    {
        // Numero massimo di immagini visualizzabili
        private const int MAX_IMAGES = 100;
        // Altezza di un elemento della griglia delle immagini
        private const int GRID_ELEMENT_HEIGHT = 80;
        // Larghezza di un elemento della griglia delle immagini
        private const int GRID_ELEMENT_WIDTH = 80;
        // Padding tra gli elementi della griglia delle immagini
        private const int GRID_ELEMENT_SPACING = 5;
        // Padding sinistro della griglia delle immagini
        private const int GRID_LEFT_PADDING = 18;
        // Padding destro della griglia delle immagini
        private const int GRID_RIGHT_PADDING = 18;
        // Elementi mostrati per riga
        private const int ELEMENTS_PER_ROW = 4;
        // Spacing tra gli elementi della ricerca (Label + Image)
        private const int SPACING = 9;
        // Spacing tra immagine e testo nella POI Card
        private const int SPACING_IMG_LBL = 10;
        // Dimensione dell'icona a Cuore
        private const int HEART_ICON_WIDTH = 30;
        private const string HEART_ICON_FILENAME = "favorite_icon";
        private const ImageSourceType IMAGE_SOURCE_TYPE = ImageSourceType.Uri;

        private ProfilePageViewModel _viewModel;
        private IDeviceUtils _deviceUtils;

        /// <summary>
        /// Only a non-empty favourites list builds the phone grid here, so on a tablet or with no
        /// favourites the grid stays empty until OnAppearing finds a count change.
        /// </summary>
        public ProfilePage(List<POI> favorites) : base(false)
        {
            _viewModel = new ProfilePageViewModel(favorites);
            InitializeComponent();

            // Appearance del ContentPage
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = true;
            ShowBackButton = false;
            ShowCloseButton = true;
            ShowInfoButton = false;
            ShowSelectLanguage = true;
            AutoNavButtons = false;

            // Istanziazione oggetto che permette di ricavare informazioni sul device
            this._deviceUtils = DependencyService.Get<IDeviceUtils>();

            // Check in merito al device: tablet o smartphone
            if (AppData.Instance.IsTablet)
            {
                // Tablet
                svGallery.IsVisible = false;
                // The arrow is hidden on tablets because a tap on the bar pushes no page there.
                // The rating panel shows only after a museum visit.
                imgRightArrRate.IsVisible = false;

                // Check in merito al rating
                if (AppData.VisitedMuseum)
                {
                    // Visualizzo il pannello per valutare l'esperienza museale
                    svRating.IsVisible = true;
                }
            }  
            else
            {
                // Smartphone
                if (favorites != null && favorites.Count > 0)
                {
                    // Imposto il contenuto della griglia
                    imagesGalleryGrid = this.SetUpImagesGrid(imagesGalleryGrid,
                                                             this._deviceUtils.GetDeviceWidth(),
                                                             this._viewModel.FavoritePois);
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Check in merito alla disponibilità di elementi preferiti
            if (this._viewModel.FavoritePois != null && AppData.Favorites != null)
            {
                // Verifico se la lista di elementi preferiti è stata aggiornata
                if (this._viewModel.FavoritePois.Count != AppData.Favorites.Count)
                {
                    // Aggiorno la lista
                    this._viewModel.FavoritePois = AppData.Favorites;
                    // Pulisco il contenuto della griglia
                    this.imagesGalleryGrid.Children.Clear();
                    // Imposto il contenuto della griglia
                    this.imagesGalleryGrid = this.SetUpImagesGrid(imagesGalleryGrid,
                                                                  this._deviceUtils.GetDeviceWidth(),
                                                                  this._viewModel.FavoritePois);
                }
            }
        }

        /// <summary>
        /// The push is not awaited, so the button is re-enabled right after the call starts. This
        /// does not block a second tap for the whole transition.
        /// </summary>
        private void btnRating_Tapped(object sender, EventArgs e)
        {
            // Disabilito il pulsante sul quale ho effettuato il tap
            ((View)sender).IsEnabled = false;

            // Check in merito al device (tablet, smartphone) e al visitatore (visita il museo o no)
            if (!AppData.Instance.IsTablet && AppData.VisitedMuseum)
            {
                // Smartphone
                // Pagina di valutazione esperienza museale
                // Push in stack grazie a delegato
                MainNavigation.PushAsync(new RatingPage());
                
            }
            else if (!AppData.Instance.IsTablet && !AppData.VisitedMuseum)
            {
                // Smartphone
                // Pagina esplicativa per visitatori che non visiteranno il museo
                // Push in stack grazie a delegato
                MainNavigation.PushAsync(new BluetoothInfoPage());
            
            }

            // Riabilito il pulsante
            ((View)sender).IsEnabled = true;
            
        }

        /// <summary>
        /// The grid always has 2 columns, whatever ELEMENTS_PER_ROW says. Row and column sizes are
        /// fixed numbers taken from the device width passed in.
        /// </summary>
        private Grid SetUpImagesGrid(Grid grid, double width, List<POI> elementsList)
        {
            // Numero di elementi visualizzabili in una singola riga
            int elementsPerRow = 2;

            // Calcolo larghezza della cella
            float dim = (((int)width - (GRID_LEFT_PADDING * 2)) / (float)elementsPerRow) - 9f;
            float gridElementWidth = dim;
            float gridElementHeight = dim;

            // 25 units of the cell height are set aside for the title row. On a 360-wide screen,
            // dim = (360 - 36) / 2 - 9 = 153, so the image is 128 high and the label 25.
            float imgHeight = gridElementHeight - 25;
            // This subtracts from the width, not the height, which works only because width and
            // height are both set to dim.
            float lblHeight = gridElementWidth - imgHeight;

            List<Grid> gridElements = new List<Grid>();

            // Preparazione lista elementi da visualizzare
            foreach(POI poi in elementsList)
            {
                string lblText = poi.Title;
                // Titles longer than 15 characters keep their first 16, then "..." is appended, so
                // a 20-character title shows as 19 characters. A null Title throws here.
                if(lblText.Length > 15)
                {
                    // Limitante lunghezza testo della Label
                    lblText = lblText.Substring(0, 16);
                    // Aggiunta illustrazione alla Label per rendere 
                    // più comprensibile il troncamento del testo
                    lblText += "...";
                }

                // Creazione dell'elemento di Griglia e aggiunta alla lista
                Grid g = this.CreateVisualElement(ImageSource.FromFile(poi.SfondoTracciaAudio),
                                                  imgHeight, lblHeight, lblText, poi);
                gridElements.Add(g);
            }

            // Numero di righe dimensionato in base numero di elementi
            int rows = (int)Math.Ceiling((double)elementsList.Count / (double)elementsPerRow);

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < elementsPerRow; j++)
                {
                    // Cells fill row by row, so with 2 per row, element 5 (index 4) lands in row
                    // 2, column 0. The check skips the empty cell of an odd last row.
                    int index = (elementsPerRow * i + j);
                    if (index < elementsList.Count)
                    {
                        grid.Children.Add(gridElements[index], j, i);
                    }             
                }
            }

            // Number of rows
            var rd = new RowDefinitionCollection();
            for (int i = 0; i < rows; i++)
            {
                rd.Add(new RowDefinition { Height = gridElementHeight });
            }
            // Replacing the whole collection drops rows left over from a longer earlier list, so a
            // rebuild after removals leaves no empty trailing rows.
            grid.RowDefinitions = rd;

            // Number of columns
            var cd = new ColumnDefinitionCollection();
            for (int i = 0; i < elementsPerRow; i++)
            {
                cd.Add(new ColumnDefinition { Width = gridElementWidth });
            }
            grid.ColumnDefinitions = cd;

            // Impostazioni di dimensione per la griglia
            // Utile per consentire il corretto allineamento verticale
            grid.WidthRequest = width;
            // Distanza verticale tra gli elementi della griglia
            grid.RowSpacing = 10;
            // Impostazione BindingContext
            grid.BindingContext = _viewModel.FavoritePois;

            return grid;
        }

        private Grid CreateVisualElement(ImageSource imgSource, float imgHeight, float lblHeight, string lblText, POI poi)
        {
            // Cover
            Image img = new Image()
            {
                Source = imgSource,
                HeightRequest = imgHeight,
                Aspect = Aspect.AspectFill
            };

            // Cuoricino (favorito)
            Image heartImage = new Image()
            {
                Source = HEART_ICON_FILENAME,
                HeightRequest = HEART_ICON_WIDTH
            };

            // Porto il cuoricino all'interno di un Frame 
            // per dargli lo stile delle customMap Pin usate nella mappa
            Frame heartFrame = new Frame
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Margin = 5,
                Padding = 5,
                HeightRequest = HEART_ICON_WIDTH,
                BackgroundColor = Color.FromHex("#991F33")
            };
            // The frame goes in row 0 with End alignment, so the heart sits over the bottom-right
            // corner of the cover.
            heartFrame.Content = heartImage;

            // Titolo
            Label lbl = new Label()
            {
                HeightRequest = lblHeight,
                Text = lblText
            };

            

            // Setting della riga in cui inserire gli elementi
            Grid.SetRow(img, 0);
            Grid.SetRow(heartFrame, 0);
            Grid.SetRow(lbl, 1);

            // Set Dims
            RowDefinition rowDef1 = new RowDefinition() { Height = imgHeight };
            RowDefinition rowDef2 = new RowDefinition() { Height = lblHeight };

            // Create Layout
            Grid gridElement = new Grid()
            {
                RowSpacing = 10,
                RowDefinitions = new RowDefinitionCollection { rowDef1, rowDef2 }
            };

            // Adding elements to the layout
            gridElement.Children.Add(img);
            gridElement.Children.Add(heartFrame);
            gridElement.Children.Add(lbl);

            // Aggiunta al singolo elemento della griglia di un TapGestureRecognizer che apre PoiPage
            var favTapped = new TapGestureRecognizer((tappedView, arg2) => this.favSelected(tappedView, arg2));
            gridElement.GestureRecognizers.Add(favTapped);

            // Impostazione del BindingContext
            gridElement.BindingContext = poi;

            return gridElement;
        }

        /// <summary>
        /// async void is needed because gesture handlers cannot return a task. An exception thrown
        /// by the push is raised on the UI context and is not caught here.
        /// </summary>
        async void favSelected(View tappedView, object arg2)
        {
            // Tap su un elemento della griglia degli elementi salvati
            POI poi = tappedView.BindingContext as POI;

            // Apertura PoiPage
            await MainNavigation.PushAsync(new PoiPage(poi));
        }

        /// <summary>
        /// This works only for URI sources. GetValue on another source type yields null, and
        /// ToString then throws.
        /// </summary>
        private string GetImageSource(Image image)
        {
            // Utile per identificare il nome del file sorgente
            return image.Source.GetValue(UriImageSource.UriProperty).ToString();
        }


    }
}
