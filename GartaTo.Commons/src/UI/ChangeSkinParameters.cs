using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    /// <summary>
    /// The skin to apply to a content layout and the content it belongs to.
    /// </summary>
    public class ChangeSkinParameters
    {
        public AppSkin Skin { get; private set; }

        public int ContentId { get; private set; }

        public ChangeSkinParameters(AppSkin skin, int contentId)
        {
            Skin = skin;
            ContentId = contentId;
        }
    }
}
