/*
 * Messenger payload pairing a ProductViewModel with a BookAction; both properties have private
 * setters and are set only in the constructor.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.Messages
{
    public class ProductOptionsMessage : MvxMessage
    {
        public BookAction Action { get; private set; }
        public ProductViewModel Product { get; private set; }

        public ProductOptionsMessage(object sender, ProductViewModel product, BookAction action)
            : base(sender)
        {
            Action = action;
            Product = product;
        }
    }
}
