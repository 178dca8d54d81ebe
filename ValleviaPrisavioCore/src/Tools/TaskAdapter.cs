/*
 * Puts Task.Delay, in milliseconds, behind ITaskAdapter.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Tools
{
    public class TaskAdapter : ITaskAdapter
    {
        public Task Delay(int duration)
        {
            return Task.Delay(duration);
        }
    }
}
