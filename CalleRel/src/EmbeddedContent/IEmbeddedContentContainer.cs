using GartaTo.Commons.Logic;

namespace CalleRel.EmbeddedContent
{
    public interface IEmbeddedContentContainer :INetworkInfoProvider
    {
        /**
       * @param pageCode the code of the page to navigate to
       * @param parameters the parameters to send to the page we are navigating. It can be empty or null.
       */

        void ChangePage(int pageCode, object parameters);

        /// <summary>
        /// Source of data for embedded pages hosted by this container.
        /// </summary>
        DataProvider GetDataProvider();

        void DisplayAlert(string title, string message, string buttonText);
    }
}
