/*
 * Unlocks a Book with or without a code; both calls asynchronously return a SimpleHttpResult
 * wrapping BookApi.
 */
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IBookUnlockService
    {
        Task<SimpleHttpResult<BookApi>> UnlockWithoutCode(Book book);
        Task<SimpleHttpResult<BookApi>> UnlockWithCode(Book book, string code);
    }
}
