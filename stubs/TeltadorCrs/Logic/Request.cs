// Stand-in for the CRS web-service SDK: sends the requests to the cloud with HttpClient, each
// signed through the IRequestListener (Date and Authorization headers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TeltadorCrs.WebService;

namespace TeltadorCrs.Logic
{
    public partial class Request
    {
        private static readonly HttpClient _client = new HttpClient();

        private readonly IRequestListener _listener;

        public Request(IRequestListener listener)
        {
            _listener = listener;
        }

        /// <summary>
        /// Sends body (if any) as application/json.
        /// </summary>
        public Task<Response> SendServerRequestAsync(string url, string body, string method)
        {
            HttpContent content = body == null ? null : new StringContent(body, Encoding.UTF8, "application/json");
            return SendAsync(url, body, method, content, CancellationToken.None);
        }

        /// <summary>
        /// Sends a multipart/form-data body: the JSON as part "data", then each stream as part
        /// "f-0", "f-1", ... in list order. The progress of the upload and download is not reported.
        /// </summary>
        public Task<Response> SendServerRequestAsync(string url, string body, string method, List<Stream> files,
            IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            var content = new MultipartFormDataContent();
            if (body != null)
                content.Add(new StringContent(body, Encoding.UTF8, "application/json"), "data");
            for (int i = 0; i < files.Count; i++)
                content.Add(new StreamContent(files[i]), "f-" + i, "f-" + i);
            return SendAsync(url, body, method, content, cancelToken);
        }

        /// <summary>
        /// Returns the body of a successful answer; any other status throws HttpRequestException.
        /// The progress of the download is not reported.
        /// </summary>
        public async Task<byte[]> DownloadFileAsync(string url, string body, string method, IProgress<double> progress, CancellationToken cancelToken)
        {
            HttpContent content = body == null ? null : new StringContent(body, Encoding.UTF8, "application/json");
            using (HttpResponseMessage answer = await SendSignedAsync(url, body, method, content, cancelToken))
            {
                answer.EnsureSuccessStatusCode();
                return await answer.Content.ReadAsByteArrayAsync();
            }
        }

        private async Task<Response> SendAsync(string url, string body, string method, HttpContent content, CancellationToken cancelToken)
        {
            using (HttpResponseMessage answer = await SendSignedAsync(url, body, method, content, cancelToken))
            {
                string text = await answer.Content.ReadAsStringAsync();
                return new Response
                {
                    Result = new ResponseResult
                    {
                        Success = answer.IsSuccessStatusCode,
                        Code = (int)answer.StatusCode,
                        Message = answer.ReasonPhrase
                    },
                    Data = ParseData(text)
                };
            }
        }

        private async Task<HttpResponseMessage> SendSignedAsync(string url, string body, string method, HttpContent content,
            CancellationToken cancelToken)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            request.Content = content;

            string date = DateTime.UtcNow.ToString("r");
            request.Headers.TryAddWithoutValidation("Date", date);
            request.Headers.TryAddWithoutValidation("Authorization",
                _listener.CreateSignature(method, body ?? string.Empty, date, request.RequestUri.PathAndQuery));

            return await _client.SendAsync(request, cancelToken);
        }

        private static JToken ParseData(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return JValue.CreateNull();
            return JToken.Parse(text);
        }
    }
}
