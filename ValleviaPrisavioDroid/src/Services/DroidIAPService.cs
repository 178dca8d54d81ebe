/*
 * Answers the in-app purchase service with already completed tasks. Product info and restore give
 * empty lists, and every purchase returns false, without contacting any store.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Services.IAP;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidIAPService : IIAPService
    {
        public Task<IList<string>> GetProductInfos(string[] isbns)
        {
            return Task.FromResult((IList<string>) new List<string>());
        }

        public Task<bool> Purchase(string productId)
        {
            return Task.FromResult(false);
        }

        public Task<IList<string>> RestoreProducts()
        {
            return Task.FromResult((IList<string>) new List<string>());
        }
    }
}
