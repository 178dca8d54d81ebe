/*
 * Assigns in-app purchase ids to a list of Book products and restores purchases, both
 * asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.IAP
{
    public interface IPurchasableProductsService
    {
        Task SetIAPIds(IList<Book> products);

        Task Restore();
    }
}
