/*
 * Holds the home page's visited-museum flag in one shared, lazily created instance. The
 * constructor copies AppData.VisitedMuseum once. After that, the setter changes only this field
 * and notifies bindings; it does not write back to AppData.
 */
using System.Runtime.CompilerServices;

namespace CalleRel.ViewModels
{
    public class HomePageViewModel : BaseViewModel
    {
        private bool _visitedMuseum;
        private static object _syncRoot = new object();
        private static volatile HomePageViewModel _instance;

        public bool VisitedMuseum
        {
            get { return _visitedMuseum; }
            set
            {
                _visitedMuseum = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The null check is repeated inside the lock so that concurrent first callers end up with
        /// a single instance.
        /// </summary>
        public static HomePageViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new HomePageViewModel();
                        }
                    }
                }
                return _instance;
            }
        }
        
        public HomePageViewModel()
        {
            _visitedMuseum = AppData.VisitedMuseum; 
        }
    }
}
