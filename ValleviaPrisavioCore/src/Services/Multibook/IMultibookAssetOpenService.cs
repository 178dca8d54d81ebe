/*
 * Opens one asset index item of a MultiBook, given both the book and the item, synchronously.
 */
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.ViewModels.Items;

namespace Vallevia.Prisavio.Core.Services.Multibook
{
    public interface IMultibookAssetOpenService
    {
        void OpenAsset(MultiBook multibook, MultiBookAssetIndexItem item);
    }
}
