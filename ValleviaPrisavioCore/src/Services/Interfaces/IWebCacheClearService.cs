/*
 * One synchronous call that clears a web cache.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IWebCacheClearService
    {
        void Clear();
    }
}
