using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    /// <summary>
    /// The content a content layout shows, its group and the marker it was found on.
    /// </summary>
    public class ShowContentParameters
    {
        public Content ContentToShow { get; private set; }

        public Content ContentGroup { get; private set; }

        public string MarkerId { get; private set; }

        public ShowContentParameters(Content contentToShow, Content contentGroup, string markerId)
        {
            ContentToShow = contentToShow;
            ContentGroup = contentGroup;
            MarkerId = markerId;
        }
    }
}
