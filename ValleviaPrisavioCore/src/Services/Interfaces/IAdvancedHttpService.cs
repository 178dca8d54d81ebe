/*
 * Extends IHttpService with a cancellable download that reports progress through a callback taking
 * a string and two longs, and with a lookup for a partial download path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IAdvancedHttpService : IHttpService
    {
        Task<AdvancedHttpServiceResult> DownloadToLocalPath(string url, string targetFile, Action<string, long, long> progressAction, CancellationToken token);
        Task<string> GetPartialDownloadPathIfExists(string url);
    }
}
