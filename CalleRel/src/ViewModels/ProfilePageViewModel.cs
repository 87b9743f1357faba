/*
 * Holds the list of favorite points shown on the profile page and raises a change notification
 * when the list is replaced.
 */
using Newtonsoft.Json;
using CalleRel.Models;
using System.Collections.Generic;

namespace CalleRel.ViewModels
{
    public class ProfilePageViewModel : BaseViewModel
    {
        private List<POI> _pois = new List<POI>();

        public List<POI> FavoritePois
        {
            get => _pois;
            set
            {
                _pois = value;
                OnPropertyChanged(nameof(FavoritePois));
            }
        }
        /// <summary>
        /// Keeps the field's initial empty list, so bindings see an empty list rather than null.
        /// </summary>
        public ProfilePageViewModel()
        {
           
        }
        /// <summary>
        /// The given list is used as is, so null or a list shared with the caller is stored
        /// unchanged.
        /// </summary>
        public ProfilePageViewModel(List<POI> pois)
        {
            FavoritePois = pois;
        }
    }
}
