/*
 * Drives a guided tour of an itinerary's stops (Pois) on one page by showing one panel at a time:
 * start, headphones tutorial, game tutorial, wayfinding (position) panel, audio guide and end of
 * tour. The view model's CurrentPoiIndex selects the stop, and SetData loads it. A game stop
 * pushes GameItineraryPage and sets _wentToGame; any other stop gets its audio file loaded into
 * the static shared player on a background task. When the page reappears after a game, OnAppearing
 * reads GameItineraryViewModel.Instance.GameUnfinished to move one stop forward, one stop back, or
 * to the end panel.
 */
using GartaTo.Models;
using CalleRel.Models;
using CalleRel.Models.Json;
using CalleRel.DependencyServices;
using CalleRel.Resources;
using CalleRel.ViewModels;
using Plugin.SimpleAudioPlayer;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Linq;
using Itinerary = CalleRel.Models.Itinerary;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItinerarioDetailPage : ContentPageExt
    {
        /// <summary>
        /// Static, so every instance of this page shares one player. GetAudio reassigns it to
        /// CrossSimpleAudioPlayer.Current on each call, and the public Player property exposes the
        /// same field.
        /// </summary>
        private static ISimpleAudioPlayer _player;
        /// <summary>
        /// Drives the play/pause toggle in playGR_Tapped. Every Stop, Pause or PlaybackEnded path
        /// sets it back to false so the next tap plays again.
        /// </summary>
        private bool _isPlaying;
        public static ISimpleAudioPlayer Player
        {
            get => _player;
            set => _player = value;
        }

        private ItineraryDetailViewModel _viewModel;
        /// <summary>
        /// Set by SetData just before it pushes the game page. OnAppearing reads it to tell a
        /// return from a game apart from any other appearance.
        /// </summary>
        private bool _wentToGame = false;

        private const string FAVORITE_ICON = "favorite_icon";
        private const string EMPTY_FAVORITE_ICON = "empty_favorite_icon";

        private string _endPathWayfindText = AppResources.WAYFIND_END_TEXT;

        /// <summary>
        /// Unlike the itinerary constructor, this one creates no view model and sets no binding
        /// context, so _viewModel stays null and the background comes from a fixed image file.
        /// </summary>
        public ItinerarioDetailPage() : base(false)
        {
            InitializeComponent();
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = true;
            ShowBackButton = true;
            ShowCloseButton = false;
            ShowInfoButton = false;
            NavBarBackButtonLabelText = AppResources.PATHS_TITLE;
            ShowNavBarBackButtonLabel = true;
            BackgroundImageVerticalOption = LayoutOptions.FillAndExpand;          
            ImageBackgroundSource = ImageSource.FromFile("sfondo_donne_palazzo");
            
        }

        public ItinerarioDetailPage(Itinerary itinerary) : base(false)
        {
            // The view model is created and bound before InitializeComponent, so bindings declared
            // in XAML resolve against it when the page loads.
            _viewModel = new ItineraryDetailViewModel(itinerary);
            this.BindingContext = _viewModel;
            InitializeComponent();

            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = true;
            ShowBackButton = true;
            ShowCloseButton = false;
            ShowInfoButton = false;
            NavBarBackButtonLabelText = AppResources.PATHS_TITLE;
            ShowNavBarBackButtonLabel = true;
            BackgroundImageVerticalOption = LayoutOptions.FillAndExpand;          
            // The page background starts as the itinerary's splash image; later steps replace it
            // with each stop's SfondoTracciaAudio image.
            ImageBackgroundSource = ImageSource.FromFile(_viewModel.Itinerary.Splash);
                                 

            // Marks the stops that are already favourites before the page shows them, so their
            // favourite state is correct from the start.
            CheckFavorites(itinerary);
            imgPlayPause.Source = _viewModel.PlayIconSource;
        }

        protected override void OnAppearing()
        {
            // On return from a finished game, moves to the next stop if one exists; otherwise it
            // shows the end panel. Example with 5 stops: index 2 becomes 3 and the wayfinding
            // panel shows on the red background, while index 4 (4 + 1 == 5) shows the end panel.
            if(_wentToGame && !GameItineraryViewModel.Instance.GameUnfinished)
            {
                if(_viewModel.Itinerary.Pois != null && _viewModel.Itinerary.Pois.Count > 0 && _viewModel.CurrentPoiIndex + 1 < _viewModel.Itinerary.Pois.Count)
                {
                    _wentToGame = false;                

                    _viewModel.CurrentPoiIndex++;
                    // SetData is started without awaiting, so the panel switch below runs while
                    // the audio for the new stop is still loading.
                    SetData();

                    slPositionTutorial.IsVisible = true;
                    slAudioGuidePage.IsVisible = false;

                    ShowImageAppBackground = false;
                    AppBackgroundColor = Color.FromHex("991F33");
                }
                else if(_viewModel.CurrentPoiIndex + 1 == _viewModel.Itinerary.Pois.Count)
                {
                    ShowImageAppBackground = false;

                    slAudioGuidePage.IsVisible = false;
                    slPositionTutorial.IsVisible = false;
                    slEndTour.IsVisible = true;                  
                    // Returns before base.OnAppearing, leaving only the end panel visible.
                    return;
                }
            }
            else if(_wentToGame && GameItineraryViewModel.Instance.GameUnfinished)
            {
                // On return from an unfinished game, steps back one stop (index 3 becomes 2) and
                // clears GameUnfinished so the next appearance does not step back again. At index
                // 0 nothing changes.
                if(_viewModel.Itinerary.Pois != null && _viewModel.Itinerary.Pois.Count > 0 && _viewModel.CurrentPoiIndex - 1 > -1)
                {
                    GameItineraryViewModel.Instance.GameUnfinished = false;
                    _wentToGame = false;                

                    _viewModel.CurrentPoiIndex--;
                    SetData();

                    AppBackgroundColor = Color.Transparent;
                    ShowImageAppBackground = true;
                }
            }

            base.OnAppearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Stops audio on a hardware back press so the shared static player does not keep
            // playing after the page is left.
            if (_player != null && _player.IsPlaying)
            {
                _player.Stop();
            }
                
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Favourites are matched by Id. The nested loops cost stops × favourites comparisons.
        /// </summary>
        private void CheckFavorites(Itinerary itinerary)
        {
            var favorites = AppData.Favorites;

            if (favorites != null && _viewModel.Itinerary.Pois != null)
            {
                foreach (var item in _viewModel.Itinerary.Pois)
                {
                    foreach (var fav in favorites)
                    {
                        if (fav.Id == item.Id)
                        {
                            // Only ever sets the flag to true; stops that match no favourite keep
                            // whatever value they already had.
                            item.IsFavorite = true;
                        }
                    }
                }
            }
        }

        // Comincia itinerario
        private async void cominciaItinerarioGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // dontShowAgain_Tapped stores "tutorialIgnored" as "true". With any value other than
            // "false", the headphones tutorial is skipped and the game or position tutorial opens
            // directly; with no stored item, the headphones tutorial is shown first.
            if (AppData.Instance.DataProvider.GetItem("tutorialIgnored") != null && AppData.Instance.DataProvider.GetItem("tutorialIgnored").Value != "false")
            {
                ShowImageAppBackground = false;
                slCominciaItinerario.IsVisible = false;

                if (_viewModel.Itinerary.ItineraryType == TypeEnum.Game)
                {
                    gridGameTutorial.IsVisible = true;
                }
                else
                {
                    slPositionTutorial.IsVisible = true;
                    SetRedBackground();
                }

                // Loads the first stop. If that stop is a game, SetData navigates to the game page
                // instead of loading audio.
                await SetData();

                ((View)sender).IsEnabled = true;
            }
            else
            { 
                ShowImageAppBackground = false;
                slCominciaItinerario.IsVisible = false;
                slCuffieTutorial.IsVisible = true;

                SetRedBackground();

                await SetData();

                ((View)sender).IsEnabled = true;
            }
            
        }

        /// <summary>
        /// Leaves the headphones tutorial for the next panel. Game itineraries get the game
        /// tutorial on a dark background; other itineraries get the wayfinding panel.
        /// </summary>
        private void cominciaItinerarioNextPageGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            slCuffieTutorial.IsVisible = false;

            if(_viewModel.Itinerary.ItineraryType == TypeEnum.Game)
            {
                gridGameTutorial.IsVisible = true;
                AppBackgroundColor = Color.FromHex("2B2B2B");
            }
            else
            {
                slPositionTutorial.IsVisible = true;
            }
             
            ((View)sender).IsEnabled = true;


            // A position itinerary whose current stop has no wayfinding text goes straight to the
            // audio panel, because there is nothing to show on the wayfinding one.
            if (string.IsNullOrEmpty(_viewModel.CurrentPoi.WayfindText) && _viewModel.Itinerary.ItineraryType == TypeEnum.Position)
            {
                gotoAudioPageGR_Tapped(sender, e);
            }
        }

        private void playGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // Play starts only when this stop has audio and a track with a positive duration is
            // loaded. Otherwise the tap does nothing and _isPlaying stays false.
            if (!_isPlaying)
            {
                if(_player != null && _player.Duration > 0 && !string.IsNullOrEmpty(_viewModel.CurrentPoi.AudioURI))
                {
                    imgPlayPause.Source = "icona_pausa";
                    _isPlaying = true;
                    _player.Play();
                }
            }
            else
            {
                // Pause rather than Stop, so the next play resumes the same track.
                _isPlaying = false;
                imgPlayPause.Source = _viewModel.PlayIconSource;
                _player.Pause();
            }
            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Raised by the player when a track finishes; it resets the icon and the flag so the next
        /// tap starts playback again.
        /// </summary>
        private void _player_PlaybackEnded(object sender, EventArgs e)
        {
            _isPlaying = false;
            imgPlayPause.Source = _viewModel.PlayIconSource;
        }

        private async void schedaGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Copies the current stop's text into a ContentDetail so the detail page can show it.
            ContentDetail contentDetail = new ContentDetail
            {
                Title = _viewModel.CurrentPoi.Title,
                Subtitle = _viewModel.CurrentPoi.Subtitle,
                ParagraphTitle = _viewModel.CurrentPoi.ParagraphTitle,
                Description =  _viewModel.CurrentPoi.Description,
                ImagesNames = new List<string>()
            };

            // The detail page receives only the image URLs, in the stop's image order.
            foreach(BaseImage image in _viewModel.CurrentPoi.ImagesList)
            {
                contentDetail.ImagesNames.Add(image.Url);
            }

            await MainNavigation.PushAsync(new ContentDetailPage(contentDetail), false);
            ((View)sender).IsEnabled = true;
        }

        private async void mappaGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // Pushes the map for the current stop without animation; the sender stays disabled
            // until the push completes, which blocks double taps.
            await MainNavigation.PushAsync(new MapDetailPage(_viewModel.CurrentPoi), false);
            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Shows the audio panel for the current stop. Other handlers also call it directly with
        /// their own sender, which is then re-enabled here.
        /// </summary>
        private async void gotoAudioPageGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // Resets the icon to play, because the track just loaded by SetData is not playing
            // yet.
            if (imgPlayPause.Source !=  (ImageSource)_viewModel.PlayIconSource)
            {
                imgPlayPause.Source = _viewModel.PlayIconSource;
            }

            ImageBackgroundSource = ImageSource.FromFile(_viewModel.CurrentPoi.SfondoTracciaAudio);

            slAudioGuidePage.IsVisible = true;
            ShowImageAppBackground = true;
            slPositionTutorial.IsVisible = false;
            AppBackgroundColor = Color.Transparent;
            ((View)sender).IsEnabled = true;
        }

        private async void nextPOIGR_Tapped(object sender, EventArgs e)
        {

            try
            {

                ((View)sender).IsEnabled = false;
                // Stops the current track before moving on, so audio from one stop never continues
                // over the next.
                if (_player.IsPlaying)
                {
                    _player.Stop();
                    _isPlaying = false;

                }

                // At or past the last stop, shows the end panel on a dark background instead of
                // advancing. Example with 4 stops: index 3 is >= 3, so the tour ends.
                if (_viewModel.CurrentPoiIndex >= _viewModel.Itinerary.Pois.Count - 1)
                {
                    ShowImageAppBackground = false;

                    slAudioGuidePage.IsVisible = false;
                    slPositionTutorial.IsVisible = false;
                    slEndTour.IsVisible = true;


                    AppBackgroundColor = Color.FromHex("#2B2B2B");
                    ((View)sender).IsEnabled = true;
                    return;
                }

                ShowImageAppBackground = false;
                SetRedBackground();



                if (_viewModel.Itinerary.Pois != null && _viewModel.Itinerary.Pois.Count > 0
                    && _viewModel.CurrentPoiIndex < _viewModel.Itinerary.Pois.Count - 1)
                {
                    // Advances to the next stop. Because of the check above, the new index is
                    // always within the list.
                    _viewModel.CurrentPoiIndex++;

                    // The back arrow on the wayfinding panel is hidden only when the new index is
                    // 0.
                    if (_viewModel.CurrentPoiIndex == 0)
                    {
                        imgLeftArrowTut.IsVisible = false;
                    }
                    else
                    {
                        imgLeftArrowTut.IsVisible = true;
                    }

                    if (_viewModel.CurrentPoiIndex < _viewModel.Itinerary.Pois.Count)
                    {
                        await SetData();
                    }
                }

                if(_viewModel.CurrentPoiIndex < _viewModel.Itinerary.Pois.Count) {
                    slAudioGuidePage.IsVisible = false;
                    slPositionTutorial.IsVisible = true;

                    // Skips the wayfinding panel when the stop after this one is a position stop
                    // and the current stop has no wayfinding text. Example: at index 1 of 4, stop
                    // 2 is a position stop and stop 1 has empty text, so the audio panel opens.
                    if (_viewModel.CurrentPoiIndex + 1 < _viewModel.Itinerary.Pois.Count && _viewModel.Itinerary.Pois[_viewModel.CurrentPoiIndex + 1].PoiType == TypeEnum.Position && string.IsNullOrEmpty(_viewModel.CurrentPoi.WayfindText))
                    {
                        gotoAudioPageGR_Tapped(sender, e);
                    }
                }
                ((View)sender).IsEnabled = true;

            }
            catch (Exception)
            {
            }
        }

       /// <summary>
       /// From the wayfinding panel, returns to the audio panel of the previous stop. The index is
       /// never decremented below 0, so at index 0 the same stop reloads.
       /// </summary>
       private async void imgLeftArrow_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            slAudioGuidePage.IsVisible = true;
            slPositionTutorial.IsVisible = false;
            AppBackgroundColor = Color.Transparent;
            ShowImageAppBackground = true;
                     
            if (_viewModel.CurrentPoiIndex > 0)
            {
                _viewModel.CurrentPoiIndex--;
            } 

            ImageBackgroundSource = ImageSource.FromFile(_viewModel.CurrentPoi.SfondoTracciaAudio);
            await SetData();

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Goes from the audio panel back to the wayfinding panel of the same stop. It stops
        /// playback but does not change CurrentPoiIndex.
        /// </summary>
        private async void imgLeftArrowPrevPOI_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            if(_player.IsPlaying)
            {
                _player.Stop();
                _isPlaying = false;
            }


            // Replaces the dark game-tutorial color with the red tutorial color on the wayfinding
            // panel.
            if(slPositionTutorial.BackgroundColor == Color.FromHex("2B2B2B"))
            {
                slPositionTutorial.BackgroundColor = Color.FromHex("#991F33");
            }

            if(_viewModel.CurrentPoiIndex <= _viewModel.Itinerary.Pois.Count - 1 && !slGoToAudioPage.IsVisible)
            {
                slGoToAudioPage.IsVisible = true;
            }

            ShowImageAppBackground = false;

            if(_viewModel.CurrentPoiIndex == 0)
            {
                imgLeftArrowTut.IsVisible = false;
            }
            else
            {
                imgLeftArrowTut.IsVisible = true;
            }

            SetRedBackground();

            slAudioGuidePage.IsVisible = false;
            slPositionTutorial.IsVisible = true;

            // Data is reloaded only when the index is above 0; at the first stop the panel is
            // shown with the data already loaded.
            if (_viewModel.Itinerary.Pois != null && _viewModel.Itinerary.Pois.Count > 0
                    && _viewModel.CurrentPoiIndex > 0)
            {
                await SetData();
            }
            ((View)sender).IsEnabled = true;



            // A stop without wayfinding text goes straight back to its audio panel.
            if (string.IsNullOrEmpty(_viewModel.CurrentPoi.WayfindText))
            {
                gotoAudioPageGR_Tapped(sender, e);
            }
        }

        /// <summary>
        /// Loads the current stop. A game stop is handed to GameItineraryPage and loads no audio,
        /// and OnAppearing moves on after the game. Any other stop gets its background image, the
        /// loading flag, and its audio file loaded on a thread pool task through GetAudio.
        /// </summary>
        private async Task SetData()
        {
            if (_viewModel.Itinerary.Pois != null && _viewModel.Itinerary.Pois.Count > 0)
            {
                if (imgPlayPause.Source != (ImageSource)_viewModel.PlayIconSource)
                {
                    imgPlayPause.Source = _viewModel.PlayIconSource;
                }

                if (_viewModel.CurrentPoi.PoiType == TypeEnum.Game)
                {
                    _wentToGame = true;
                    await MainNavigation.PushAsync(new GameItineraryPage(_viewModel.CurrentPoi), false);
                    return;
                }
            }

            ImageBackgroundSource = ImageSource.FromFile(_viewModel.CurrentPoi.SfondoTracciaAudio);

            // IsLoading is cleared in GetAudio only after a non-empty file is loaded; if the file
            // is empty or loading throws, it stays true.
            _viewModel.IsLoading = true;
            await Task.Run(() => GetAudio());
        }

        private async Task GetAudio()
        {
            // Each call resets _player to the shared cross-platform instance.
            _player = CrossSimpleAudioPlayer.Current;
            if (!string.IsNullOrEmpty(_viewModel.CurrentPoi.AudioURI))
            {
                try
                {

                    if (_player.IsPlaying)
                    {
                        _player.Stop();
                        _isPlaying = false;
                    }

                    string filename = "Audio.wav";
                    // The audio path is the default audio folder, then the itinerary Id, then the
                    // stop Id, with the fixed name Audio.wav. Example: itinerary 7 and stop 12
                    // give <audio folder>/7/12/Audio.wav.
                    string directory = System.IO.Path.Combine(DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Audio), _viewModel.Itinerary.Id.ToString(), _viewModel.CurrentPoi.Id.ToString());
                    byte[] fileBytes = DependencyService.Get<IFileProvider>().GetFileAsBytes(filename, directory);
                    // An empty byte array means no local file, so the method returns without
                    // loading and the player keeps its previous state.
                    if (fileBytes.Length == 0)
                        return;
                    // The bytes are wrapped in a MemoryStream, because the player loads from a
                    // stream.
                    Stream audioFile = new MemoryStream(fileBytes);
                    _player.Load(audioFile);
                    _viewModel.IsLoading = false;

                    // The end handler is attached after each successful load so the icon resets
                    // when the track finishes.
                    _player.PlaybackEnded += _player_PlaybackEnded;

                }
                catch (Exception) 
                {
                }
            }
            else
            {
                // A stop with no audio stops the shared player; it is not disposed, as later calls
                // get the same instance from CrossSimpleAudioPlayer.Current.
                if (_player.IsPlaying) { _player.Stop(); _isPlaying = false; }
            }
        }

        /// <summary>
        /// Persists the choice read by cominciaItinerarioGR_Tapped, so later tours skip the
        /// headphones tutorial.
        /// </summary>
        private void dontShowAgain_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            AppData.Instance.DataProvider.SetItem(new Item("tutorialIgnored", "true"));

            slCuffieTutorial.IsVisible = false;
            slPositionTutorial.IsVisible = true;

            ((View)sender).IsEnabled = true;
        }

        private async void imgShare_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // Shares the current stop's background image file as JPEG, titled with the stop's
            // title.
            string filePath = _viewModel.Itinerary.Pois[_viewModel.CurrentPoiIndex].SfondoTracciaAudio;
            await Xamarin.Essentials.Share.RequestAsync(new ShareFileRequest
            {
                Title = _viewModel.Itinerary.Pois[_viewModel.CurrentPoiIndex].Title,
                File = new ShareFile(filePath, "image/jpeg")
            });

            ((View)sender).IsEnabled = true;
        }

        private async void imgAddFavorite_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Favourites require a profiled user. Otherwise an error alert is shown and nothing
            // changes.
            if (!AppData.IsProfiled)
            {
                await DisplayAlert(AppResources.ERROR, AppResources.ERROR_UNPROFILED, "OK");
                ((View)sender).IsEnabled = true;
                return;
            }

            if (_viewModel.CurrentPoi.IsFavorite == false)
            {
                _viewModel.CurrentPoi.IsFavorite = true;
                // The itinerary Id is stored on the stop before it is added, so the favourite
                // records which itinerary it belongs to.
                _viewModel.CurrentPoi.ItineraryId = _viewModel.Itinerary.Id;
                AppData.AddToFavorites(_viewModel.CurrentPoi);
            }
            else
            {
                AppData.RemoveFromFavorites(_viewModel.CurrentPoi);
                _viewModel.CurrentPoi.IsFavorite = false;
            }

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Applies the red tutorial background from the application resources. If the key is
        /// missing, the current background color is left unchanged.
        /// </summary>
        private void SetRedBackground()
        {
            ResourceDictionary dictionary = Application.Current.Resources;

            if (dictionary.ContainsKey("ItinerarioBackgroundTutorial"))
            {
                AppBackgroundColor = (Color)dictionary["ItinerarioBackgroundTutorial"];
            }
        }

        // End of tour methods

        private void frameRating_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Neither navigation call is awaited: the pop to root is started and the rating page
            // is pushed right after it.
            MainNavigation.PopToRootAsync();
            MainNavigation.PushAsync(new RatingPage(), false);
            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Leaves the end panel for the audio panel of the current stop and reloads it through
        /// SetData, which is not awaited.
        /// </summary>
        private void imgBackFromEndTour_Tapped(object sender, EventArgs e)
        {
            slEndTour.IsVisible = false;
            slAudioGuidePage.IsVisible = true;
            ImageBackgroundSource = ImageSource.FromFile(_viewModel.CurrentPoi.SfondoTracciaAudio);
            ShowImageAppBackground = true;
            SetData();
        }

        /// <summary>
        /// Closes the game tutorial and shows the wayfinding panel on the red background.
        /// </summary>
        private void rightArrowGameTutorial_Tapped(object sender, EventArgs e)
        {
            gridGameTutorial.IsVisible = false;
            slPositionTutorial.IsVisible = true;
            SetRedBackground();
        }
    } 
}
