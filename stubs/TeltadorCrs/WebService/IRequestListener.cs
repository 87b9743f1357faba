// Stand-in for the CRS web-service SDK: the listener that signs each request the SDK sends.
namespace TeltadorCrs.WebService
{
    public partial interface IRequestListener
    {
        /// <summary>
        /// Signs a request from its method, body, Date header value and path with query; the
        /// result is sent as the Authorization header.
        /// </summary>
        string CreateSignature(string method, string body, string date, string pathAndQuery);
    }
}
