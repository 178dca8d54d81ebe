/*
 * Sends GET and POST requests through one HttpClient shared by every instance and subclass, adds
 * the stored session cookie to each request itself, and copies each response into an HttpResult.
 * Transport failures do not throw to callers: they come back as status 503 with no content. The
 * download and fetch helpers are built on Get with authentication skipped, and they check
 * connectivity first, so being offline yields an empty string or array without any request.
 */
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using System;
using System.Linq;
using System.Net.Http.Headers;
using Cirrious.CrossCore;
using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Services
{
    public abstract class AbstractHttpService
    {
        /// <summary>
        /// Static, so a single client is shared by all services deriving from this class; GetClient
        /// creates it on first use.
        /// </summary>
        protected static HttpClient _httpClient;
        protected readonly ISettings Settings;
        private readonly IErrorLogWriter _errorLogWriter;
        private readonly IHashingService _hashingService;
        private readonly IMvxFileStore _fileStore;
        private readonly INetworkService _networkService;
        private readonly IPathHelper _pathHelper;

        protected AbstractHttpService(IMvxFileStore fileStore, ISettings settings, INetworkService networkService, IPathHelper pathHelper, IErrorLogWriter errorLogWriter, IHashingService hashingService)
        {
            _fileStore = fileStore;
            Settings = settings;
            _networkService = networkService;
            _pathHelper = pathHelper;
            _errorLogWriter = errorLogWriter;
            _hashingService = hashingService;
        }

        private HttpClient GetClient()
        {
            if (_httpClient == null)
            {
                // Cookie handling is turned off in the handler, so the session cookie reaches the
                // server only as the Cookie header each request adds.
                _httpClient = new HttpClient(new HttpClientHandler { UseCookies = false });
            }

            return _httpClient;
        }

        /// <summary>
        /// The base version always yields null; subclasses may override it.
        /// </summary>
        public virtual async Task<string> GetPartialDownloadPathIfExists(string url)
        {
            return null;
        }

        public virtual async Task<HttpResult> Get(Uri uri, CancellationToken token, bool skipAuthentication = false)
        {
            var result = new HttpResult();
            var client = GetClient();

            // The cookie is set on this request only, so that an earlier session, or a call that
            // skips authentication, does not leak into other requests.
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            // The cookie is sent only when one is stored and the caller has not asked to skip
            // authentication.
            if (!(string.IsNullOrWhiteSpace(Settings.SessionCookie)) & !skipAuthentication)
            {
                request.Headers.Add("Cookie", Settings.SessionCookie);
            }

            try
            {
                var clientResult = await client.SendAsync(request, token);

                await TransformHttpResponseMessageIntoHttpResult(result, clientResult);
            }
            catch (TaskCanceledException)
            {
                // Cancellation, whether from the token or from the client timeout, is reported as
                // 503 without writing to the error log.
                result.StatusCode = 503;
            }
            catch (Exception ex)
            {
                _errorLogWriter.WriteError("AbstractHttpService.Get: Failed - " + ex.Message + "\n\r\n\r" + ex.StackTrace);
                // Any other failure is logged with its stack trace and also mapped to 503, leaving
                // Content and ByteContent null.
                result.StatusCode = 503;
            }

            return result;
        }

        public virtual async Task<HttpResult> Post(Uri uri, string body, CancellationToken token, bool skipAuthentication = false)
        {
            var result = new HttpResult();
            var client = GetClient();

            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            if (!(string.IsNullOrWhiteSpace(Settings.SessionCookie)) & !skipAuthentication)
            {
                request.Headers.Add("Cookie", Settings.SessionCookie);
            }

            try
            {
                // Because the content is built inside the try, a null body also ends as a logged
                // 503.
                request.Content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
                var clientResult = await client.SendAsync(request, token);

                await TransformHttpResponseMessageIntoHttpResult(result, clientResult);
            }
            catch (Exception ex)
            {
                // Unlike Get, cancellation is not caught separately, so a cancelled POST is logged
                // before being mapped to 503.
                _errorLogWriter.WriteError("AbstractHttpService.Post: Failed - " + ex.Message + "\n\r\n\r" + ex.StackTrace);
                result.StatusCode = 503;
            }

            return result;
        }

        /// <summary>
        /// Reads the body twice, once as text and once as bytes; this works because SendAsync, with
        /// its default completion option, has already buffered the content. The response is
        /// disposed at the end, so callers only hold the copied values.
        /// </summary>
        private static async Task TransformHttpResponseMessageIntoHttpResult(HttpResult httpResult, HttpResponseMessage clientResult)
        {
            httpResult.StatusCode = (int)clientResult.StatusCode;

            if (clientResult.Content != null)
            {
                var clientResultContent = clientResult.Content;
                httpResult.Content = await clientResultContent.ReadAsStringAsync();
                httpResult.ByteContent = await clientResult.Content.ReadAsByteArrayAsync();
            }

            // Cookies is never left null: without a Set-Cookie header it becomes an empty array.
            if (clientResult.Headers.Contains("Set-Cookie"))
                httpResult.Cookies = clientResult.Headers.GetValues("Set-Cookie");
            else
                httpResult.Cookies = new string[] { };

            clientResult.Dispose();
        }

        public async Task<string> Download(Uri uri, string targetFolder, CancellationToken token)
        {
            // Maps the URI path onto a file below targetFolder before delegating.
            var targetFile = _pathHelper.MapPathOnDiskRelative(uri, targetFolder);
            return await DownloadToLocalPath(uri, targetFile, token);
        }

        public async Task<string> DownloadToLocalPath(Uri uri, string targetFile, CancellationToken token)
        {
            // Checks run in a fixed order: an existing target file is returned with no request,
            // and a file URI returns its own path, before connectivity is needed. No connection, a
            // status outside 200–299 (for example 404) or an empty body all return an empty
            // string, and nothing is written in those cases.
            if (_fileStore.Exists(targetFile)) // is already loaded
                return targetFile;

            if (uri.IsFile) // is already local
                return uri.AbsolutePath;

            if (!_networkService.IsConnected)
                return string.Empty;

            // Sent without the session cookie.
            var response = await Get(uri, token, skipAuthentication: true);
            if (response.StatusCode < 200 || response.StatusCode >= 300)
                return string.Empty;

            var content = response.ByteContent;

            if (content.Length == 0)
                return string.Empty;

            _fileStore.WriteFile(targetFile, content);

            return targetFile;
        }

        /// <summary>
        /// Resolves the named app-data folder asynchronously, then maps the URL below it in the
        /// same way Download does.
        /// </summary>
        protected async Task<string> GetTargetPath(string url, string folder)
        {
            var appDataFolder = await Settings.GetAppDataFolder(folder);
            return _pathHelper.MapPathOnDiskRelative(new Uri(url), appDataFolder);
        }

        public async Task<string> GetString(Uri uri, CancellationToken token)
        {
            // Offline gives an empty string; a connected request that fails gives the null Content
            // of its 503 result.
            return _networkService.IsConnected ? (await Get(uri, token, skipAuthentication: true)).Content : string.Empty;
        }

        public async Task<byte[]> GetBytes(Uri uri, CancellationToken token)
        {
            // Offline gives an empty array; a connected request that fails gives null ByteContent.
            return _networkService.IsConnected ? (await Get(uri, token, skipAuthentication: true)).ByteContent : new byte[]{};
        }

        /// <summary>
        /// The file name is the last non-empty path segment, so a trailing slash is ignored: for
        /// .../files/book.pdf/ it is book.pdf. An HMAC over that name and the formatted current
        /// local time is appended, with the time as date and the hash as key, both URL-encoded.
        /// </summary>
        public string CreateDownloadUrlWithDownloadTicket(string url)
        {
            var fileName = url.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Last();
            var dateFormatted = CoreHelper.TransformToPhpFriendlyDate(DateTime.Now);
            string keyHashed = _hashingService.HashHmacSha256(new[] { fileName, dateFormatted });

            return url + "?date=" + WebUtility.UrlEncode(dateFormatted) + "&key=" + WebUtility.UrlEncode(keyHashed);
        }
    }
}
