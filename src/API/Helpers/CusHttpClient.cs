/*
 * Sends JSON, multipart and download requests to the remote API and turns every outcome into a
 * ResultMessage, or into a MemoryStream for in-memory downloads. Each public method first builds
 * its request through BuildRequest, which supplies the URI, the bearer token and any extra
 * headers; an exception while building it becomes a failed result before anything is sent. JSON
 * and upload calls then go through SendAsync, which applies a per-call timeout and hands the body
 * to ReadResult. Downloads go through DownloadToFile or stream straight into memory. All instances
 * share one static HttpClient, so BaseAddress is the only per-instance state.
 */
using Newtonsoft.Json;
using QLTN.Application.Models;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.Helpers;
using WF_SQLite.Properties;

namespace WF_SQLite.API.Helpers
{
    /// <summary>
    /// Client of the remote API. Each instance sends its routes relative to BaseAddress
    /// (e.g. "http://host/api/" + "Auth/RefreshToken") with the stored sign-in token as a bearer
    /// token, and reads the server's answer into ResultMessage. A transport error comes back as a
    /// failed ResultMessage instead of an exception.
    /// Uploads go as multipart/form-data: the part "file" holds the content under its file name,
    /// the part "vm" the JSON of the view model and, when given, the part "pathInBE" the folder
    /// on the server.
    /// </summary>
    public class CusHttpClient
    {
        /// <summary>Đăng nhập, bản quyền (máy chủ chung)</summary>
        public static CusHttpClient InstanceBase { get; } = new CusHttpClient();
        /// <summary>Máy chủ dữ liệu của khách hàng (theo gói đăng ký)</summary>
        public static CusHttpClient InstanceCustomer { get; } = new CusHttpClient();
        /// <summary>Máy chủ dữ liệu hệ thống (danh mục, phân quyền)</summary>
        public static CusHttpClient InstanceDataSystem { get; } = new CusHttpClient();

        /// <summary>
        /// Shared by every instance, so connections are pooled across all three static clients. Its
        /// own timeout is infinite because SendAsync enforces a per-call limit through a linked
        /// CancellationTokenSource instead.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        /// <summary>
        /// Applied by SendAsync when the caller gives no timeout; uploads use it when
        /// timeoutInMinute is null.
        /// </summary>
        private const int DefaultTimeOutSec = 100;

        /// <summary>
        /// Every instance starts from the configured ApiBaseUrl, so the three static instances
        /// point at the same server until BaseAddress is set on them.
        /// </summary>
        public CusHttpClient()
        {
            BaseAddress = Settings.Default.ApiBaseUrl;
        }

        /// <summary>
        /// Địa chỉ API, kết thúc bằng "/" (vd: http://host/api/)
        /// </summary>
        public string BaseAddress { get; set; }

        /// <summary>
        /// Địa chỉ gốc máy chủ (BaseAddress bỏ phần "api/"), kết thúc bằng "/"
        /// </summary>
        public string BaseSeverUrl
        {
            get
            {
                var url = (BaseAddress ?? "").TrimEnd('/');
                if (url.EndsWith("/api", StringComparison.OrdinalIgnoreCase))
                    url = url.Substring(0, url.Length - 4);
                return url + "/";
            }
        }

        private Uri BuildUri(string route)
        {
            var baseUrl = BaseAddress ?? "";
            if (!baseUrl.EndsWith("/"))
                baseUrl += "/";
            return new Uri(new Uri(baseUrl), (route ?? "").TrimStart('/'));
        }

        private HttpRequestMessage BuildRequest(HttpMethod method, string route, IDictionary<string, string> headers)
        {
            var request = new HttpRequestMessage(method, BuildUri(route));
            // The token is read on every request, so a token stored after sign-in is used by later
            // calls without recreating the client. An empty token sends no Authorization header.
            var token = AuthHelper.GetToken("TBTQLDA");
            if (!string.IsNullOrEmpty(token))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // TryAddWithoutValidation returns false instead of throwing for names the
            // request-header collection rejects, such as Content-Type, so such entries are skipped
            // without notice.
            if (headers != null)
            {
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            return request;
        }

        private static ResultMessage<T> Fail<T>(string message, string logMessage = null)
        {
            // Only three fields are set, so Dto keeps its default. The log text falls back to the
            // user-facing message when no separate detail is given.
            return new ResultMessage<T>
            {
                MESSAGE_TYPECODE = false,
                MESSAGE_SHOWINGCONTENT = message,
                MESSAGE_LOGGERCONTENT = logMessage ?? message,
            };
        }

        private static ResultMessage<T> FailFromException<T>(Exception ex, CancellationToken? cancellationToken)
        {
            string message;
            // Timeouts also surface as OperationCanceledException, so the caller's own token
            // decides the wording. If SendAsync's timer fired while the caller's token was never
            // cancelled, the message reports a server timeout.
            if (ex is OperationCanceledException)
                message = cancellationToken?.IsCancellationRequested == true ? "Đã hủy yêu cầu" : "Hết thời gian chờ máy chủ";
            else if (ex is HttpRequestException)
                message = "Không thể kết nối máy chủ: " + (ex.InnerException?.Message ?? ex.Message);
            else
                message = ex.Message;
            Logging.Error($"CusHttpClient: {message}__{ex}");
            return Fail<T>(message, ex.ToString());
        }

        private async Task<ResultMessage<T>> SendAsync<T>(HttpRequestMessage request, CancellationToken? cancellationToken, int timeOutSec)
        {
            // Linking keeps the caller's token working while CancelAfter adds the time limit; with
            // no caller token, only the timer can cancel.
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken ?? CancellationToken.None))
            {
                try
                {
                    cts.CancelAfter(TimeSpan.FromSeconds(timeOutSec));
                    // Disposing the request also disposes its content, including multipart forms
                    // built by PostMultipart.
                    using (request)
                    using (var response = await _httpClient.SendAsync(request, cts.Token).ConfigureAwait(false))
                    {
                        // With the default completion option the body is already buffered under
                        // the timed token, so the time limit covers the whole download.
                        var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        return ReadResult<T>(response, body);
                    }
                }
                catch (Exception ex)
                {
                    // Covers send failures, timeouts and reading errors alike, so callers never
                    // see an exception from this path.
                    return FailFromException<T>(ex, cancellationToken);
                }
            }
        }

        private static ResultMessage<T> ReadResult<T>(HttpResponseMessage response, string body)
        {
            ResultMessage<T> ret = null;
            try
            {
                // An empty body leaves ret null and falls through to the status-code failure. A
                // body that parses is returned as is, even on an error status, because the
                // server's ResultMessage carries its own outcome.
                if (!string.IsNullOrWhiteSpace(body))
                    ret = JsonConvert.DeserializeObject<ResultMessage<T>>(body);
            }
            catch (JsonException ex)
            {
                // Unparseable text on an error status, such as an HTML error page, is not reported
                // as bad data; it falls through to the status-code message with the raw body kept
                // in the log text.
                if (response.IsSuccessStatusCode)
                    return Fail<T>("Dữ liệu máy chủ trả về không hợp lệ", ex.ToString());
            }
            if (ret == null)
            {
                return Fail<T>($"Máy chủ trả về lỗi {(int)response.StatusCode} ({response.ReasonPhrase})",
                    $"{response.RequestMessage?.RequestUri} {(int)response.StatusCode} {body}");
            }
            return ret;
        }

        private static StringContent JsonContent(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }

        public async Task<ResultMessage<T>> MGetAsync<T>(string route, IDictionary<string, string> headers = null, CancellationToken? cancellationToken = default, int timeOutSec = DefaultTimeOutSec)
        {
            HttpRequestMessage request;
            try
            {
                // A malformed BaseAddress throws from the Uri constructor here and becomes a
                // failed result instead of an exception.
                request = BuildRequest(HttpMethod.Get, route, headers);
            }
            catch (Exception ex)
            {
                return FailFromException<T>(ex, cancellationToken);
            }
            return await SendAsync<T>(request, cancellationToken, timeOutSec);
        }

        public async Task<ResultMessage<T>> MPostAsJsonAsync<T>(string route, object value, IDictionary<string, string> headers = null, CancellationToken? cancellationToken = default, int timeOutSec = DefaultTimeOutSec)
        {
            HttpRequestMessage request;
            try
            {
                request = BuildRequest(HttpMethod.Post, route, headers);
                // A null value serialises to the JSON literal null rather than an empty body.
                request.Content = JsonContent(value);
            }
            catch (Exception ex)
            {
                return FailFromException<T>(ex, cancellationToken);
            }
            return await SendAsync<T>(request, cancellationToken, timeOutSec);
        }

        /// <summary>
        /// Gửi file trên máy (filePath) lên máy chủ với tên fileName, kèm vm và thư mục pathInBE
        /// </summary>
        public async Task<ResultMessage<T>> MPostFile<T>(string route, object vm, string filePath, string fileName, string pathInBE = null, int? timeoutInMinute = null, CancellationToken cancellationToken = default)
        {
            byte[] contents;
            try
            {
                // The whole file is read into memory before sending. A missing or locked file
                // becomes a failed result carrying the exception message.
                contents = File.ReadAllBytes(filePath);
            }
            catch (Exception ex)
            {
                return FailFromException<T>(ex, cancellationToken);
            }
            // An empty fileName falls back to the name on disk, e.g. "C:\docs\a.docx" sends
            // "a.docx".
            return await PostMultipart<T>(route, vm, contents, string.IsNullOrEmpty(fileName) ? Path.GetFileName(filePath) : fileName, pathInBE, timeoutInMinute, cancellationToken);
        }

        /// <summary>
        /// Gửi nội dung file (contents) lên máy chủ với tên fileName, kèm vm
        /// </summary>
        public async Task<ResultMessage<T>> MPostFile<T>(string route, object vm, byte[] contents, string fileName, int? timeout = null, CancellationToken cancellationToken = default)
        {
            // The timeout here is also counted in minutes, and no pathInBE part is sent.
            return await PostMultipart<T>(route, vm, contents, fileName, null, timeout, cancellationToken);
        }

        private async Task<ResultMessage<T>> PostMultipart<T>(string route, object vm, byte[] contents, string fileName, string pathInBE, int? timeoutInMinute, CancellationToken cancellationToken)
        {
            HttpRequestMessage request;
            try
            {
                request = BuildRequest(HttpMethod.Post, route, null);
                var form = new MultipartFormDataContent();
                // A null contents array still sends an empty "file" part, and a null fileName is
                // sent as "file".
                var fileContent = new ByteArrayContent(contents ?? new byte[0]);
                fileContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                form.Add(fileContent, "file", fileName ?? "file");
                form.Add(new StringContent(JsonConvert.SerializeObject(vm), Encoding.UTF8, "application/json"), "vm");
                if (pathInBE != null)
                    form.Add(new StringContent(pathInBE, Encoding.UTF8), "pathInBE");
                request.Content = form;
            }
            catch (Exception ex)
            {
                return FailFromException<T>(ex, cancellationToken);
            }
            // Example: timeoutInMinute 5 gives 300 seconds; null gives DefaultTimeOutSec.
            var timeOutSec = timeoutInMinute.HasValue ? timeoutInMinute.Value * 60 : DefaultTimeOutSec;
            return await SendAsync<T>(request, cancellationToken, timeOutSec);
        }

        /// <summary>
        /// Tải file về máy: pathIsFull = true thì path2save là đường dẫn file, ngược lại là thư mục
        /// và tên file lấy theo máy chủ
        /// </summary>
        public async Task<ResultMessage<bool>> MDownloadByGetMethod(string route, string path2save, bool pathIsFull, CancellationToken cancellationToken = default)
        {
            HttpRequestMessage request;
            try
            {
                request = BuildRequest(HttpMethod.Get, route, null);
            }
            catch (Exception ex)
            {
                return FailFromException<bool>(ex, cancellationToken);
            }
            // No timeout is applied on this path; only the caller's token can stop it.
            return await DownloadToFile(request, path2save, pathIsFull, cancellationToken);
        }

        /// <summary>
        /// Tải file về bộ nhớ; null khi không tải được
        /// </summary>
        public async Task<MemoryStream> MDownloadByGetMethod(string route, CancellationToken cancellationToken = default)
        {
            try
            {
                // ResponseHeadersRead lets the status and content type be checked before the body
                // is copied.
                using (var request = BuildRequest(HttpMethod.Get, route, null))
                using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    // The server answers failures with JSON, so a JSON content type counts as a
                    // failure even on a success status.
                    if (!response.IsSuccessStatusCode || IsJson(response))
                    {
                        Logging.Error($"CusHttpClient: tải {route} thất bại: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync().ConfigureAwait(false)}");
                        return null;
                    }
                    var ms = new MemoryStream();
                    await response.Content.CopyToAsync(ms).ConfigureAwait(false);
                    // Rewound so the caller, which owns the stream and must dispose it, can read
                    // it from the start.
                    ms.Position = 0;
                    return ms;
                }
            }
            catch (Exception ex)
            {
                Logging.Error($"CusHttpClient: tải {route} thất bại: {ex}");
                return null;
            }
        }

        /// <summary>
        /// Gửi vm (JSON) và ghi file máy chủ trả về ra path2save
        /// </summary>
        public async Task<ResultMessage<bool>> MDownloadByPostMethod(string route, object vm, string path2save, bool pathIsFull, CancellationToken cancellationToken = default)
        {
            HttpRequestMessage request;
            try
            {
                request = BuildRequest(HttpMethod.Post, route, null);
                request.Content = JsonContent(vm);
            }
            catch (Exception ex)
            {
                return FailFromException<bool>(ex, cancellationToken);
            }
            return await DownloadToFile(request, path2save, pathIsFull, cancellationToken);
        }

        private static bool IsJson(HttpResponseMessage response)
        {
            // A substring test matches both "application/json" and types such as
            // "application/problem+json". A response without a content type counts as a file.
            return response.Content.Headers.ContentType?.MediaType?.Contains("json") == true;
        }

        private async Task<ResultMessage<bool>> DownloadToFile(HttpRequestMessage request, string path2save, bool pathIsFull, CancellationToken cancellationToken)
        {
            try
            {
                using (request)
                using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    // Máy chủ trả lỗi dưới dạng ResultMessage (JSON), file thì trả nội dung thô
                    if (!response.IsSuccessStatusCode || IsJson(response))
                    {
                        var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // A JSON error body is read as a ResultMessage so the server's own message
                        // reaches the caller.
                        var err = ReadResult<bool>(response, body);
                        // JSON that reports success still means no file arrived, so it is turned
                        // into a failure.
                        if (err.MESSAGE_TYPECODE)
                            err = Fail<bool>("Máy chủ không trả về file");
                        return err;
                    }
                    var fullPath = path2save;
                    if (!pathIsFull)
                    {
                        var disposition = response.Content.Headers.ContentDisposition;
                        // The encoded FileNameStar wins over FileName and surrounding quotes are
                        // removed. Without a header, the last URL segment is used unescaped, e.g.
                        // ".../report%201.docx" gives "report 1.docx".
                        var name = (disposition?.FileNameStar ?? disposition?.FileName)?.Trim('"')
                            ?? Path.GetFileName(Uri.UnescapeDataString(request.RequestUri.AbsolutePath));
                        fullPath = Path.Combine(path2save, name);
                    }
                    var dir = Path.GetDirectoryName(fullPath);
                    // A bare file name has no directory part, and CreateDirectory is skipped for
                    // it.
                    if (!string.IsNullOrEmpty(dir))
                        Directory.CreateDirectory(dir);
                    // FileMode.Create overwrites any existing file at the same path.
                    using (var fs = new FileStream(fullPath, FileMode.Create, FileAccess.Write))
                    {
                        await response.Content.CopyToAsync(fs).ConfigureAwait(false);
                    }
                    return new ResultMessage<bool> { MESSAGE_TYPECODE = true, Dto = true };
                }
            }
            catch (Exception ex)
            {
                return FailFromException<bool>(ex, cancellationToken);
            }
        }
    }
}
