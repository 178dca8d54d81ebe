using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.Tools
{
    public static class FastFinder
    {
        /// <summary>
        /// The first product with the given id, or null; a null list finds nothing.
        /// </summary>
        public static ProductViewModel FastFindById(IEnumerable<ProductViewModel> products, int id)
        {
            return products?.FirstOrDefault(x => x != null && x.Id == id);
        }
    }
}
