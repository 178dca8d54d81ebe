/*
 * Lists demo Book entries, clears them, and resolves an ISBN to a demo book path string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services
{
    public interface IDemoBookService
    {
        Task<List<Book>> GetDemoBooks();

        Task ClearDemoBooks();

        Task<string> GetDemoBookPath(string isbn);
    }
}
