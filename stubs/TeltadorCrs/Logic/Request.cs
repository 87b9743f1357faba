// Stand-in for the CRS web-service SDK: sends the requests to the cloud with HttpClient, each
// signed through the IRequestListener (Date and Authorization headers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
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
            return SendAsync(url, body, method, content, null, null, CancellationToken.None);
        }

        /// <summary>
        /// Sends a multipart/form-data body: the JSON as part "data", then each stream as part
        /// "f-0", "f-1", ... in list order.
        /// </summary>
        public Task<Response> SendServerRequestAsync(string url, string body, string method, List<Stream> files,
            IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            var content = new MultipartFormDataContent();
            if (body != null)
                content.Add(new StringContent(body, Encoding.UTF8, "application/json"), "data");
            for (int i = 0; i < files.Count; i++)
                content.Add(new StreamContent(files[i]), "f-" + i, "f-" + i);
            return SendAsync(url, body, method, content, uploadProgress, downloadProgress, cancelToken);
        }

        /// <summary>
        /// Returns the body of a successful answer; any other status throws HttpRequestException.
        /// </summary>
        public async Task<byte[]> DownloadFileAsync(string url, string body, string method, IProgress<double> progress, CancellationToken cancelToken)
        {
            HttpContent content = body == null ? null : new StringContent(body, Encoding.UTF8, "application/json");
            using (HttpResponseMessage answer = await SendSignedAsync(url, body, method, content, null, cancelToken))
            {
                answer.EnsureSuccessStatusCode();
                return await ReadBodyAsync(answer, progress, cancelToken);
            }
        }

        private async Task<Response> SendAsync(string url, string body, string method, HttpContent content,
            IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            using (HttpResponseMessage answer = await SendSignedAsync(url, body, method, content, uploadProgress, cancelToken))
            {
                string text = Encoding.UTF8.GetString(await ReadBodyAsync(answer, downloadProgress, cancelToken));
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
            IProgress<double> uploadProgress, CancellationToken cancelToken)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            if (content != null)
                request.Content = uploadProgress == null ? content : new ProgressContent(content, uploadProgress);

            string date = DateTime.UtcNow.ToString("r");
            request.Headers.TryAddWithoutValidation("Date", date);
            request.Headers.TryAddWithoutValidation("Authorization",
                _listener.CreateSignature(method, body ?? string.Empty, date, request.RequestUri.PathAndQuery));

            return await _client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancelToken);
        }

        private static async Task<byte[]> ReadBodyAsync(HttpResponseMessage answer, IProgress<double> progress, CancellationToken cancelToken)
        {
            long? length = answer.Content.Headers.ContentLength;
            var result = new MemoryStream();
            using (Stream stream = await answer.Content.ReadAsStreamAsync())
            {
                var buffer = new byte[8192];
                int read;
                while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, cancelToken)) > 0)
                {
                    result.Write(buffer, 0, read);
                    if (progress != null && length > 0)
                        progress.Report((double)result.Length / length.Value);
                }
            }
            if (progress != null)
                progress.Report(1);
            return result.ToArray();
        }

        private static JToken ParseData(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return JValue.CreateNull();
            try
            {
                return JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                return new JValue(text);
            }
        }

        /// <summary>
        /// Writes the wrapped body in chunks, reporting the share written so far.
        /// </summary>
        private partial class ProgressContent : HttpContent
        {
            private readonly HttpContent _inner;
            private readonly IProgress<double> _progress;

            public ProgressContent(HttpContent inner, IProgress<double> progress)
            {
                _inner = inner;
                _progress = progress;
                Headers.ContentType = inner.Headers.ContentType;
            }

            protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                byte[] bytes = await _inner.ReadAsByteArrayAsync();
                for (int written = 0; written < bytes.Length; written += 8192)
                {
                    int count = Math.Min(8192, bytes.Length - written);
                    await stream.WriteAsync(bytes, written, count);
                    _progress.Report((double)(written + count) / bytes.Length);
                }
            }

            protected override bool TryComputeLength(out long length)
            {
                length = -1;
                return false;
            }
        }
    }
}
