/*
 * Platform contract for reading device width, sharing or opening URLs, showing a PDF and forcing
 * portrait orientation.
 */
namespace CalleRel.DependencyServices
{
    public interface IDeviceUtils
    {
        double GetDeviceWidth();
        void ShareUrl(string url);
        void OpenUrlFromCustomTabs(string url);
        void OpenPdfView(string url, int id, string name);
        void ForcePortraitScreenOrientation();
    }
}
