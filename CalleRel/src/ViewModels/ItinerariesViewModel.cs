/*
 * Wraps a list of itineraries in an ObservableCollection, so bound lists follow both item changes
 * and a whole-collection swap.
 */
using CalleRel.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace CalleRel.ViewModels
{
    public class ItinerariesViewModel : BaseViewModel
    {
        private ObservableCollection<Itinerary> _itns = new ObservableCollection<Itinerary>();

        public ObservableCollection<Itinerary> Itineraries
        {
            get
            {
                return _itns;
            }
            set
            {
                _itns = value;
                OnPropertyChanged();
            }
        }
        public ItinerariesViewModel()
        {
        }

        public ItinerariesViewModel(List<Itinerary> itineraries)
        {
            // Goes through the property setter, so PropertyChanged fires. The given list is
            // copied, so later changes to it do not reach the view.
            Itineraries = new ObservableCollection<Itinerary>(itineraries);
        }
    }
}
