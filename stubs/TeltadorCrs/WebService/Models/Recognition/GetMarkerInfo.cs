// Stand-in for the CRS web-service SDK: the answer to a marker scene upload. No caller reads a
// member of it, so it holds none; the JSON is only parsed into it.
namespace TeltadorCrs.WebService.Models.Recognition
{
    public partial class GetMarkerInfo
    {
    }
}
