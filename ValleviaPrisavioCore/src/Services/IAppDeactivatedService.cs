/*
 * A single asynchronous check of whether the app is still alive.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services
{
    public interface IAppDeactivatedService
    {
        Task CheckIfAppIsStillAlive();
    }
}
