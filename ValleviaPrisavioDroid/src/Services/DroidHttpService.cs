using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Adds resumable downloads: the bytes go to a partial file named after the address without
    /// its query, so a new signed address of the same file finds and continues it.
    /// </summary>
    public class DroidHttpService : AbstractHttpService, IHttpService, IAdvancedHttpService
    {
        private const string PartialFolder = "partial-downloads";
        /// <summary>
        /// One shared client for all downloads. Cookies are off so only the Cookie header set per
        /// request is sent. The infinite timeout means a long download ends only through the token.
        /// </summary>
        private static readonly HttpClient DownloadClient = new HttpClient(new HttpClientHandler { UseCookies = false }) { Timeout = Timeout.InfiniteTimeSpan };

        public DroidHttpService(IMvxFileStore fileStore, ISettings settings, INetworkService networkService, IPathHelper pathHelper, IErrorLogWriter errorLogWriter, IHashingService hashingService)
            : base(fileStore, settings, networkService, pathHelper, errorLogWriter, hashingService)
        {
        }

        public override async Task<string> GetPartialDownloadPathIfExists(string url)
        {
            var partialFile = await GetPartialPath(url);
            return File.Exists(partialFile) ? partialFile : null;
        }

        public async Task<AdvancedHttpServiceResult> DownloadToLocalPath(string url, string targetFile, Action<string, long, long> progressAction, CancellationToken token)
        {
            // The result starts as Failed and becomes successful only after the final move.
            var result = new AdvancedHttpServiceResult { Url = url, LocalFilePath = targetFile, ResultType = AdvancedHttpServiceResult.ServiceResultType.Failed };
            try
            {
                var partialFile = await GetPartialPath(url);
                // The resume offset: the size of the partial file, or 0 when there is none.
                var existing = File.Exists(partialFile) ? new FileInfo(partialFile).Length : 0;
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                if (!string.IsNullOrWhiteSpace(Settings.SessionCookie))
                {
                    request.Headers.Add("Cookie", Settings.SessionCookie);
                }
                if (existing > 0)
                {
                    // Asks for bytes from the offset to the end, e.g. "bytes=1000-" when 1000
                    // bytes are already on disk.
                    request.Headers.Range = new RangeHeaderValue(existing, null);
                }

                // Returns once the headers arrive, so the body is streamed to disk instead of
                // buffered in memory.
                using (var response = await DownloadClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    if (response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable && existing > 0)
                    {
                        // The partial file already holds every byte; it only needs its final name.
                    }
                    else if (!response.IsSuccessStatusCode)
                    {
                        Mvx.Error("DroidHttpService: download of {0} failed with status {1}", url, (int)response.StatusCode);
                        return result;
                    }
                    else
                    {
                        // A server that ignores the range sends the whole file again.
                        var append = existing > 0 && response.StatusCode == HttpStatusCode.PartialContent;
                        var current = append ? existing : 0;
                        var length = response.Content.Headers.ContentLength;
                        // Expected size for progress, e.g. 1000 resumed plus a Content-Length of
                        // 500 gives 1500; -1 when the length is unknown.
                        var total = length.HasValue ? current + length.Value : -1;

                        using (var input = await response.Content.ReadAsStreamAsync())
                        using (var output = new FileStream(partialFile, append ? FileMode.Append : FileMode.Create, FileAccess.Write))
                        {
                            var buffer = new byte[81920];
                            int read;
                            // The first report carries the resumed offset before any new bytes
                            // arrive.
                            progressAction?.Invoke(url, current, total);
                            while ((read = await input.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                            {
                                await output.WriteAsync(buffer, 0, read, token);
                                current += read;
                                progressAction?.Invoke(url, current, total);
                            }
                        }
                    }
                }

                var targetFolder = Path.GetDirectoryName(targetFile);
                if (!string.IsNullOrEmpty(targetFolder))
                {
                    Directory.CreateDirectory(targetFolder);
                }
                // Overwrites an existing target file.
                File.Move(partialFile, targetFile, true);
                result.SetSuccessful(url, targetFile);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                // The partial file stays, so the download can be resumed later.
                result.ResultType = AdvancedHttpServiceResult.ServiceResultType.Aborted;
            }
            catch (Exception ex)
            {
                // Any other failure leaves the partial file in place and the result stays Failed.
                Mvx.Error("DroidHttpService: download of {0} failed - {1}", url, ex.Message);
            }

            return result;
        }

        private async Task<string> GetPartialPath(string url)
        {
            // Everything from '?' on is dropped, so addresses that differ only in their query
            // share one partial file.
            var query = url.IndexOf('?');
            var key = query < 0 ? url : url.Substring(0, query);
            string name;
            using (var sha = SHA256.Create())
            {
                // The hash gives a fixed file name of 64 hex characters plus ".part", whatever
                // characters the address contains.
                name = Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(key))) + ".part";
            }

            var folder = await Settings.GetAppDataFolder(PartialFolder);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
