/*
 * Asynchronous logout and a synchronous logged-in check.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ISessionService
    {
        Task Logout();

        bool IsLoggedIn();
    }
}
