/*
 * Messenger payload announcing a product change, carrying the affected ProductViewModel and the
 * BookAction applied to it.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.Messages
{
    public class AllProductsChangedMessage : MvxMessage
    {
        public readonly BookAction BookAction;
        public ProductViewModel Product { get; private set; }
        /// <summary>
        /// Reads through Product, so a message built with a null product throws here.
        /// </summary>
        public int ProductId { get { return Product.Id; } }

        public AllProductsChangedMessage(
            object sender, ProductViewModel product, BookAction bookAction)
            : base(sender)
        {
            BookAction = bookAction;
            Product = product;
        }
    }
}
