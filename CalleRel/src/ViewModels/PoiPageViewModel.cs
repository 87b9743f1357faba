/*
 * Wraps one point of interest for its detail page. The constructor first checks whether the
 * point's Id is among the stored favorites and flags it if so, then publishes it as SelectedPoi.
 */
using CalleRel.Models;

namespace CalleRel.ViewModels
{
    public class PoiPageViewModel: BaseViewModel
    {
        private POI _selectedPoi;
        private bool _isFavoriteVisible;
        private string _playIconSource;

        public POI SelectedPoi
        {
            get=> _selectedPoi;
            set
            {
                _selectedPoi = value;
                OnPropertyChanged(nameof(SelectedPoi));
            }
        }

        public bool IsFavoriteVisible
        {
            get => _isFavoriteVisible;
            set
            {
                _isFavoriteVisible = value;
                OnPropertyChanged(nameof(IsFavoriteVisible));
            }
        }

        public string PlayIconSource
        {
            get => _playIconSource;
            set
            {
                _playIconSource = value;
                OnPropertyChanged(nameof(PlayIconSource));
            }
        }

        public PoiPageViewModel(POI selectedPoi)
        {
            // The favorite control is shown only off tablets; the field is set directly, so no
            // notification is raised.
            _isFavoriteVisible = !AppData.Instance.IsTablet;

            // A match flags the passed-in POI object itself, so the caller's instance changes too.
            // A missing favorites list or no match leaves IsFavorite as it was, never set to false
            // here.
            if(AppData.Favorites != null &&
               AppData.Favorites.Find(arg => arg.Id == selectedPoi.Id) != null)
            {
                selectedPoi.IsFavorite = true;
            }

            SelectedPoi = selectedPoi;
        }
    }
}
