/*
 * HTTP access: GET and POST returning HttpResult, downloads to a folder or a file, raw string and
 * byte reads, and building download urls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IHttpService
    {
        string CreateDownloadUrlWithDownloadTicket(string url);
        /// <summary>
        /// Only Get and Post can skip authentication; the token is optional for Get but required
        /// for Post.
        /// </summary>
        Task<HttpResult> Get(Uri uri, CancellationToken token = default, bool skipAuthentication = false);
        Task<HttpResult> Post(Uri uri, string body, CancellationToken token, bool skipAuthentication = false);
        Task<string> Download(Uri uri, string targetFolder, CancellationToken token);
        Task<string> DownloadToLocalPath(Uri uri, string targetFile, CancellationToken token);

        Task<string> GetString(Uri uri, CancellationToken token = default);
        Task<byte[]> GetBytes(Uri uri, CancellationToken token);
    }
}
