/*
 * Holds a bindable Progress value for the splash screen, raising a change notification on each
 * set; the constructor does nothing else.
 */
using CalleRel.Resources;


namespace CalleRel.ViewModels
{
    public class SplashViewModel : BaseViewModel
    {
        private double _progress;
        public double Progress
        {
            get => _progress;
            set
            {
                _progress = value;
                OnPropertyChanged(nameof(Progress));
            }
        }

        public SplashViewModel()
        {
        }
    }
}
