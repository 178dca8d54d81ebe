/*
 * Wraps a delay of an int duration as an awaitable Task.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Tools
{
    public interface ITaskAdapter
    {
        Task Delay(int duration);
    }
}
