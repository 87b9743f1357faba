/*
 * Contract to fetch marker data asynchronously by crsMarkerId, or to delete a marker by that id.
 */
using System.Threading.Tasks;
using GartaTo.DataContracts.App;

namespace GartaTo.Commons.Logic
{
    public interface IMarkerSyncManager 
    {
        Task<MarkerData> DownloadMarker (string crsMarkerId);

        void DeleteMarker (string crsMarkerId);
    }
}
