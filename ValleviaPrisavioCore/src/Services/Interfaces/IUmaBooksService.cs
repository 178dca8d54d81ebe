/*
 * Takes a list of Book products and adds them as Uma products, asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IUmaBooksService
    {
        Task AddUmaProducts(IList<Book> products);
    }
}
