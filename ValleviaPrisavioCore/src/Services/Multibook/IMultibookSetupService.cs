/*
 * One asynchronous setup step taking a Book.
 */
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
    public interface IMultibookSetupService
    {
        Task Setup (Book book);
    }
}
