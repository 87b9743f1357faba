/*
 * Extends the request listener contract with a base URI for requests.
 */
using TeltadorCrs.WebService;
namespace GartaTo.Commons.Data
{
    public interface ICloudServiceListener : IRequestListener 
    {
        string GetBaseRequestUri();
    }
}
