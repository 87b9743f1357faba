/*
 * Holds a bindable title, subtitle and image URL. Each setter stores its value and calls
 * OnPropertyChanged with the property's name.
 */
namespace CalleRel.Models
{
    public class Show : BaseViewModel
    {
        string _title;

        /// <summary>
        /// The notification is raised even when the new value equals the old one, because the
        /// setter does no equality check.
        /// </summary>
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        string _subtitle;

        public string Subtitle
        {
            get => _subtitle;
            set
            {
                _subtitle = value;
                OnPropertyChanged(nameof(Subtitle));
            }
        }

        string _imgUrl;

        public string ImageUrl
        {
            get => _imgUrl;
            set
            {
                _imgUrl = value;
                OnPropertyChanged(nameof(ImageUrl));
            }
        }
    }
}
