/*
 * Downloads a static page by url to a local file name and prepares the app-alive check.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IStaticContentService
    {
        Task<string> DownloadStaticPage(string url, string localFileName);

        Task PrepareIsAppAliveCheck();
    }
}
