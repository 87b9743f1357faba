/*
 * Turns a list of info page contents into a bindable collection of Info items. Only the first
 * entry's Infos are shown.
 */
using CalleRel.Models.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CalleRel.ViewModels
{
    class InfoPageViewModel : BaseViewModel
    {
        private ObservableCollection<Info> _infoPageContent = new ObservableCollection<Info>();

        public ObservableCollection<Info> Infos
        {
            get
            {
                return _infoPageContent;
            }
            set
            {
                _infoPageContent = value;
                OnPropertyChanged();
            }
        }

        public InfoPageViewModel(List<InfoPageContent> infos)
        {
            // An empty list gives an empty collection. The list itself must not be null, because
            // Count is read without a check.
            if (infos.Count > 0)
            {
                // Entries after index 0 are ignored.
                _infoPageContent = new ObservableCollection<Info>(infos[0].Infos);
            }
            else
            {
                _infoPageContent = new ObservableCollection<Info>();
            }
        }
    }
}
