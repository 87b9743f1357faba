// Stand-in for the CRS web-service SDK: the HTTP status codes that callers compare Result.Code with.
namespace TeltadorCrs.WebService
{
    public enum CloudServiceResponseCode
    {
        NotFound404 = 404,
        Conflict409 = 409,
        ExternalServiceError421 = 421
    }
}
