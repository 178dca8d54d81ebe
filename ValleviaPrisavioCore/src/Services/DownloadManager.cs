/*
 * Starts downloads through the advanced HTTP service and keeps the cancellation token of each
 * download in flight. Download stores a new token before the transfer starts and removes it when
 * the transfer ends, whether it succeeds, fails or is cancelled. GetToken lets other callers find
 * that token, and CancelToken fires it. Every dictionary access runs under a lock on the
 * dictionary itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Runs downloads and keeps one cancellation token per running download, keyed by the address
    /// without its query, so a signed address and the plain one name the same download.
    /// </summary>
    public class DownloadManager
    {
        private readonly IAdvancedHttpService _advancedHttpService;
        private readonly Dictionary<string, CancellationTokenSource> _tokens = new Dictionary<string, CancellationTokenSource>();

        public DownloadManager(IMvxMessenger messenger, IAdvancedHttpService advancedHttpService)
        {
            _advancedHttpService = advancedHttpService;
        }

        public Task<string> CheckForPartialDownload(string url)
        {
            return _advancedHttpService.GetPartialDownloadPathIfExists(url);
        }

        public CancellationTokenSource GetToken(string url)
        {
            lock (_tokens)
            {
                CancellationTokenSource token;
                // Returns null when no download for that address is running.
                return _tokens.TryGetValue(Key(url), out token) ? token : null;
            }
        }

        public void CancelToken(CancellationTokenSource token)
        {
            // Cancel only signals the token that was passed to DownloadToLocalPath; the entry
            // remains until Download's finally block removes it.
            token.Cancel();
        }

        public async Task<AdvancedHttpServiceResult> Download(string url, string targetFile, Action<string, long, long> progressAction)
        {
            var key = Key(url);
            var token = new CancellationTokenSource();
            lock (_tokens)
            {
                // The indexer replaces any token already stored under the same key, so a second
                // download of the same address takes over the entry.
                _tokens[key] = token;
            }

            try
            {
                return await _advancedHttpService.DownloadToLocalPath(url, targetFile, progressAction, token.Token);
            }
            finally
            {
                lock (_tokens)
                {
                    _tokens.Remove(key);
                }
            }
        }

        private static string Key(string url)
        {
            // Cuts at the first '?': a.zip?sig=1 becomes a.zip, and an address without '?' is its
            // own key.
            var query = url.IndexOf('?');
            return query < 0 ? url : url.Substring(0, query);
        }
    }
}
