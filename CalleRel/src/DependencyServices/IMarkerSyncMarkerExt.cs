/*
 * Adds to IMarkerSyncManager an asynchronous app data copy that returns Task<bool>.
 */
using GartaTo.Commons.Logic;
using System.Threading.Tasks;

namespace CalleRel.DependencyServices
{
    public interface IMarkerSyncMarkerExt : IMarkerSyncManager
    {
        Task<bool> CopyAppData();
    }
}
