/*
 * In-app purchase calls: buy one product id, query product info for ISBNs, and restore earlier
 * purchases, the last two returning string lists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.IAP
{
    public interface IIAPService
    {
        Task<bool> Purchase(string productId);

        Task<IList<string>> GetProductInfos(string[] isbns);

        Task<IList<string>> RestoreProducts();
    }
}
