/*
 * Base for the view models below: a single PropertyChanged event that bound views listen to for
 * value changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalleRel.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            // With [CallerMemberName], a setter that calls this with no argument raises the event
            // for its own property name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
