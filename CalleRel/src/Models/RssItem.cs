/*
 * Builds a bindable feed item from an XML element. Title, description and link are read from the
 * child elements of those names and HTML-decoded. Title is set on BaseViewModel, since RssItem
 * declares no Title itself.
 */
using System.Web;
using System.Xml.Linq;

namespace CalleRel.Models
{
    public class RssItem : BaseViewModel
    {
        string _description;

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        string _link;

        public string Link
        {
            get => _link;

            set
            {
                _link = value;
                OnPropertyChanged(nameof(Link));
            }
        }

        /// <summary>
        /// If a child element is missing, Element returns null and reading .Value throws.
        /// </summary>
        public RssItem(XElement element)
        {
            Title = HttpUtility.HtmlDecode(element.Element(XName.Get("title")).Value);

            Description = HttpUtility.HtmlDecode(element.Element(XName.Get("description")).Value);

            Link = HttpUtility.HtmlDecode(element.Element(XName.Get("link")).Value);
        }
    }
}
