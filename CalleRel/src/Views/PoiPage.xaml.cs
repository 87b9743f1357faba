/*
 * Shows one POI with audio playback, navigation to map and detail pages, a favorite toggle and
 * sharing. The constructor sets a PoiPageViewModel as binding context and uses the POI's
 * SfondoTracciaAudio as background. It then starts GetAudio, which loads a stored audio file into
 * the shared static player and reveals the play button once loaded. Tap handlers and PlaybackEnded
 * keep _isPlaying and the play icon in step. Navigation and share handlers disable the tapped view
 * until their await finishes, so it cannot be tapped again meanwhile.
 */
using Plugin.SimpleAudioPlayer;
using System;
using System.IO;
using System.Threading.Tasks;
using CalleRel.DependencyServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalleRel.Models;
using CalleRel.ViewModels;
using CalleRel.Resources;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PoiPage : ContentPageExt
    {
        private const string FAVORITE_ICON = "favorite_icon";
        private const string EMPTY_FAVORITE_ICON = "empty_favorite_icon";

        private PoiPageViewModel _viewModel;
        private bool _isPlaying;
        /// <summary>
        /// Static, so one player is shared by every PoiPage instance and exposed through Player;
        /// GetAudio assigns it from CrossSimpleAudioPlayer.Current.
        /// </summary>
        private static ISimpleAudioPlayer _player;
        public static ISimpleAudioPlayer Player { get { return _player; } set { _player = value; } }

        public PoiPage(POI selPoi) : base(false)
        {
            _viewModel = new PoiPageViewModel(selPoi);
            BindingContext = _viewModel;

            ImageBackgroundSource = ImageSource.FromFile(_viewModel.SelectedPoi.SfondoTracciaAudio);
            ShowImageAppBackground = true;

            InitializeComponent();

            // GetAudio is started without being awaited, so the constructor goes on to set the
            // play icon while the audio may still be loading.
            GetAudio();

            // Game POIs get "play_family" as the idle icon and all other POIs get "icona_play";
            // this value is shown again whenever playback pauses or ends.
            if(selPoi.PoiType == TypeEnum.Game)
            {
                _viewModel.PlayIconSource = "play_family";
            }
            else
            {
                _viewModel.PlayIconSource = "icona_play";
            }
            imgPlayPause.Source = _viewModel.PlayIconSource;
        }
        /// <summary>
        /// Stops the shared static player so audio does not keep playing after the page is left
        /// with the back button.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (_player != null)
            {
                _player.Stop();
            }
            return base.OnBackButtonPressed();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

        }
        private void playGR_Tapped(object sender, EventArgs e)
        {
            if (!_isPlaying)
            {
                // Playback starts only when a player exists and reports a positive Duration,
                // meaning something was loaded; otherwise the tap changes nothing.
                if (_player != null && _player.Duration > 0)
                {
                    imgPlayPause.Source = ImageSource.FromFile("icona_pausa");
                    _isPlaying = true;
                    _player.Play();
                }

            }
            else
            {
                _isPlaying = false;
                // Pausing restores the POI-type icon chosen in the constructor rather than a fixed
                // one.
                imgPlayPause.Source = ImageSource.FromFile(_viewModel.PlayIconSource);
                _player.Pause();
            }
        }

        private void _player_PlaybackEnded(object sender, EventArgs e)
        {
            // Clearing the flag when the track finishes makes the next tap start playback instead
            // of pausing.
            _isPlaying = false;
            imgPlayPause.Source = ImageSource.FromFile(_viewModel.PlayIconSource);
        }

        async void mappaGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            await MainNavigation.PushAsync(new MapDetailPage(_viewModel.SelectedPoi));
            ((View)sender).IsEnabled = true;
        }
        async void schedaGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            ContentDetail cd = new ContentDetail() 
            { 
                Title = _viewModel.SelectedPoi.Title,
                Subtitle = _viewModel.SelectedPoi.Subtitle,
                ParagraphTitle = _viewModel.SelectedPoi.ParagraphTitle,
                Description = _viewModel.SelectedPoi.Description,
                ImagesUris = new System.Collections.Generic.List<string>(),
                ImagesNames = new System.Collections.Generic.List<string>(),
            };

            foreach(var image in _viewModel.SelectedPoi.ImagesList)
            {
                // Only each image's Url is collected, into ImagesNames; ImagesUris is passed on as
                // an empty list.
                cd.ImagesNames.Add(image.Url);
            }
            await MainNavigation.PushAsync(new ContentDetailPage(cd));
            ((View)sender).IsEnabled = true;
        }

        private async Task GetAudio()
        {
            var poi = _viewModel.SelectedPoi;
            _player = CrossSimpleAudioPlayer.Current;

            if (!String.IsNullOrEmpty(poi.AudioURI))
            {
                try
                {
                    // Anything already playing on the shared player is stopped before a new file
                    // is loaded.
                    if (_player.IsPlaying) { _player.Stop(); _isPlaying = false; }

                    string fileName = "Audio.wav";
                    // The folder is the default audio path plus ItineraryId and then Id, and the
                    // file name is always "Audio.wav"; for example, ItineraryId 3 and Id 12 read
                    // Audio.wav from <audio root>/3/12.
                    string path = Path.Combine(DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Audio), poi.ItineraryId.ToString(), poi.Id.ToString());

                    byte[] bytes = DependencyService.Get<IFileProvider>().GetFileAsBytes(fileName, path);

                    // An empty byte array is treated as a missing file: an alert is shown, the
                    // loading indicator stays visible and the play button stays hidden.
                    if(bytes.Length == 0)
                    {
                        await DisplayAlert(AppResources.ERROR, AppResources.FILE_NOT_FOUND, "OK");
                        return;
                    }

                    Stream stream = new MemoryStream(bytes);
                    _player.Load(stream);
                    // The indicator and play button are updated on the main thread.
                    Device.BeginInvokeOnMainThread(() => { aiLoadingAudio.IsVisible = false; aiLoadingAudio.IsRunning = false; imgPlayPause.IsVisible = true; });
                    _player.PlaybackEnded += _player_PlaybackEnded;
                }
                catch(Exception)
                {
                    
                }
               
            }
            else
            {
                // With no AudioURI nothing is loaded, but any earlier playback on the shared
                // player is still stopped.
                if (_player.IsPlaying) { _player.Stop(); _isPlaying = false; }
            }
        }

        async void imgAddFavorite_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Only profiled users can change favorites; otherwise an error is shown and the view
            // is re-enabled before returning.
            if (!AppData.IsProfiled)
            {
                await DisplayAlert(AppResources.ERROR, AppResources.ERROR_UNPROFILED, "OK");
                ((View)sender).IsEnabled = true;
                return;
            }

            POI poi = _viewModel.SelectedPoi;

            // The local flag is set before saving when adding, and cleared after removal.
            if (!poi.IsFavorite)
            {
                poi.IsFavorite = true;
                imgAddFavorite.Source = FAVORITE_ICON;
                AppData.AddToFavorites(poi);
            }
            else
            {
                AppData.RemoveFromFavorites(poi);
                poi.IsFavorite = false;
                imgAddFavorite.Source = EMPTY_FAVORITE_ICON;
            }
            ((View)sender).IsEnabled = true;
        }

        async void imgShare_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // The SfondoTracciaAudio path is shared as a file, titled with the POI's title.
            string imageFile = _viewModel.SelectedPoi.SfondoTracciaAudio;

            await Share.RequestAsync(new ShareFileRequest
            {
                Title = _viewModel.SelectedPoi.Title,
                File = new ShareFile(imageFile)
            });
            ((View)sender).IsEnabled = true;
        }
    }
}
