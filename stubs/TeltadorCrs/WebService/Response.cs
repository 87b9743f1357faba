// Stand-in for the CRS web-service SDK: the answer to a request, with the HTTP outcome and the
// JSON the server sent.
using Newtonsoft.Json.Linq;

namespace TeltadorCrs.WebService
{
    public partial class Response
    {
        public ResponseResult Result { get; set; }

        /// <summary>
        /// The body as JSON; ToString() gives the JSON text back. An empty body is a null value.
        /// </summary>
        public JToken Data { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1} {2}", Result.Code, Result.Message, Data);
        }
    }

    /// <summary>
    /// Success is true for a 2xx status; Code is the HTTP status (404 comes with Success false);
    /// Message is the status text.
    /// </summary>
    public partial class ResponseResult
    {
        public bool Success { get; set; }

        public int Code { get; set; }

        public string Message { get; set; }
    }
}
