/*
 * Picks a list item template: an Itinerary whose IsSuggested is true gets SuggestedTemplate, and
 * anything else, including null or a non-Itinerary item, gets UnsuggestedTemplate. Either result
 * is null if that property was never set.
 */
using Xamarin.Forms;
using CalleRel.Models;
namespace CalleRel.CustomControls
{
    public class SuggesteDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate UnsuggestedTemplate
        {
            get; set;
        }
        public DataTemplate SuggestedTemplate
        {
            get; set;
        }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var itin = item as Itinerary;
            if (itin != null && itin.IsSuggested == true)
            {
                return SuggestedTemplate;
            }
            else
            {
                return UnsuggestedTemplate;
            }
        }
    }
}
