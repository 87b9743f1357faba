/*
 * Exposes one itinerary and the point of interest the user is on as bindable properties, each
 * raising a change notification when set. The constructor fills them in a fixed order: it stores
 * the itinerary, moves to the first point, hides sharing on tablets and switches game itineraries
 * to the family icon set. After that, moving through the tour only needs CurrentPoiIndex to be
 * set, which keeps CurrentPoi in step.
 */
using CalleRel.Models;

namespace CalleRel.ViewModels
{
	internal class ItineraryDetailViewModel : BaseViewModel
	{
        public Itinerary Itinerary
        {
            get => _itinerary;
            set
            {
                _itinerary = value;
                OnPropertyChanged(nameof(Itinerary));
            }
        }
        public int CurrentPoiIndex
        {
            get => _currentPoiIndex;
            set
            {
                _currentPoiIndex = value;
                OnPropertyChanged(nameof(CurrentPoiIndex));
                // An index at or past the end of Pois leaves CurrentPoi at its previous value. For
                // example, with 3 points, setting 3 still raises the index notification but keeps
                // the third point shown.
                if (_currentPoiIndex < Itinerary.Pois.Count)
                {
                    CurrentPoi = Itinerary.Pois[_currentPoiIndex];
                }
            }
        }

        public POI CurrentPoi
        {
            get => _currentPoi;
            set
            {
                _currentPoi = value;
                OnPropertyChanged(nameof(CurrentPoi));
            }
        }

        public bool ShowShare
        {
            get => _showShare;
            set
            {
                _showShare = value;
                OnPropertyChanged(nameof(ShowShare));
            }
        }

        public bool FootprintsVisible
        {
            get => _wayFootprints;
            set
            {
                _wayFootprints = value;
                OnPropertyChanged(nameof(FootprintsVisible));
            }
        }

        public string PlayIconSource
        {
            get => _playIcon;
            set
            {
                _playIcon = value;
                OnPropertyChanged(nameof(PlayIconSource));
            }
        }

        public string IconEarphoneSource
        {
            get => _earphoneSource;
            set
            {
                _earphoneSource = value;
                OnPropertyChanged(nameof(IconEarphoneSource));
            }
        }

	    public bool IsLoading
	    {
	        get => _isLoading;
	        set
	        {
	            _isLoading = value;
	            OnPropertyChanged(nameof(IsLoading));
            }
	    }

	    private Itinerary _itinerary;
        private int _currentPoiIndex;
        private POI _currentPoi;
        private bool _showShare;
        private bool _wayFootprints;
        private bool _isLoading;
        /// <summary>
        /// Default icon names for non-game itineraries; the constructor replaces both for the game
        /// type.
        /// </summary>
        private string _playIcon = "icona_play";
	    private string _earphoneSource = "icona_cuffie";
        public ItineraryDetailViewModel(Itinerary itinerary)
        {
            Itinerary = itinerary;
            // Setting the index reads Itinerary.Pois, so Itinerary must be assigned first; an
            // itinerary with no POIs leaves CurrentPoi unset here.
            CurrentPoiIndex = 0;
            if (CurrentPoiIndex < itinerary.Pois.Count)
                CurrentPoi = itinerary.Pois[CurrentPoiIndex];
            // Sharing is shown only when the app is not running on a tablet.
            ShowShare = !AppData.Instance.IsTablet;
	        // Only the game type turns footprints on and swaps both icons. Every other type keeps
	        // footprints hidden and the default icon names.
	        if (Itinerary.ItineraryType == TypeEnum.Game)
	        {
                FootprintsVisible = true;
                PlayIconSource = "play_family";
                IconEarphoneSource = "earphones_family";
	        }
        }
	}
}
