/*
 * Shared state for the game itinerary screens: the current game point of interest, the parent
 * page, whether the game is unfinished, and two panel flags that can never both be true. One
 * lazily created instance is handed out through Instance, so every page that binds to it sees the
 * same game. Each setter raises PropertyChanged so bound views refresh.
 */
using System.Runtime.CompilerServices;
using CalleRel.Models;

namespace CalleRel.ViewModels
{
    public class GameItineraryViewModel : BaseViewModel
    {
        private POI _game = new POI();
        private bool _wayfind = true;
        private bool _camera;
        private bool _gameUnfinished;
        private Views.GameItineraryPage _pPage;
        private static volatile GameItineraryViewModel _instance;
        private static object _syncRoot = new object();

        public POI Game
        {
            get { return _game; }
            set
            {
                _game = value; OnPropertyChanged();
            }
        }

        /// <summary>
        /// Double-checked locking: the lock is taken only while no instance exists, and the second
        /// null check stops two racing threads from each creating one.
        /// </summary>
        public static GameItineraryViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new GameItineraryViewModel();
                        }
                    }
                }
                return _instance;
            }
        }

        public bool ShowWayfind
        {
            get { return _wayfind; }
            set
            {
                // Any assignment clears the camera flag, even assigning false. Example: ShowCamera
                // true, then ShowWayfind = true gives camera false and wayfind true.
                if (ShowCamera)
                {
                    ShowCamera = false;
                }
                _wayfind = value;
                OnPropertyChanged();
            }
        }

        public bool ShowCamera
        {
            get { return _camera; }
            set
            {
                // The nested ShowWayfind setter sees _camera still false, so it does not call back
                // here, and the recursion stops after one level.
                if (ShowWayfind)
                {
                    ShowWayfind = false;
                }
                _camera = value;
                OnPropertyChanged();
            }
        }

        public Views.GameItineraryPage ParentPage
        {
            get { return _pPage; }
            set { _pPage = value; OnPropertyChanged(); }
        }

        public bool GameUnfinished
        {
            get { return _gameUnfinished; }
            set { _gameUnfinished = value; OnPropertyChanged(); }
        }

        public GameItineraryViewModel()
        {
        }

        public GameItineraryViewModel(POI gamePoi, Views.GameItineraryPage parentPage)
        {
            _game = gamePoi;
        }
    }
}
