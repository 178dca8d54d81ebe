/*
 * Runs a caller-supplied function against an SQLiteAsyncConnection and returns its awaited result.
 */
using SQLite.Net.Async;
using System;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IDataManager
    {
        Task<TModel> DatabaseAction<TModel>(Func<SQLiteAsyncConnection, Task<TModel>> function);
    }
}
