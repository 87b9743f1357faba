// Stands in for the access log of the servers that the app calls: one line per request on
// stdout (method, absolute URL, status), so a person can follow a run.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;

namespace ContentServer
{
    internal static partial class RequestLog
    {
        public static void Use(WebApplication app)
        {
            app.Use(async (context, next) =>
            {
                try
                {
                    await next();
                }
                catch
                {
                    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                    throw;
                }
                finally
                {
                    Console.WriteLine($"{context.Request.Method} {AbsoluteUrl(context)} {context.Response.StatusCode}");
                }
            });
        }

        /// <summary>
        /// Requests that came through HTTP_PROXY carry the absolute URL as their target; direct
        /// ones get it built from the Host header.
        /// </summary>
        private static string AbsoluteUrl(HttpContext context)
        {
            var target = context.Features.Get<IHttpRequestFeature>()?.RawTarget ?? context.Request.Path.Value;
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                return target;
            return $"{context.Request.Scheme}://{context.Request.Host}{target}";
        }
    }
}
