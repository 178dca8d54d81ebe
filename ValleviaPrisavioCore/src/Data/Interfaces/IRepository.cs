/*
 * Generic asynchronous store for any BaseModel subtype with a parameterless constructor, offering
 * listing, lookup by int id, single or batch Post, and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data.Interfaces
{
    public interface IRepository<T>
        where T : BaseModel, new()
    {
        Task <IList<T>> Get();
        Task<T> Get(int id);
        Task<T> Post(T model);
        Task<List<T>> Post(List<T> models);
        Task Delete(T model);
    }
}
