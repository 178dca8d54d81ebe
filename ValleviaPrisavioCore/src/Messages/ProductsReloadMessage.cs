/*
 * Messenger payload signalling a product reload, optionally naming a view-model type to show
 * afterwards; the single-argument constructor leaves ViewModelToShowWhenPossible null.
 */
using System;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class ProductsReloadMessage : MvxMessage
    {
        public Type ViewModelToShowWhenPossible { get; private set; }
        
        public ProductsReloadMessage(object sender)
            : base(sender)
        {
        }

        public ProductsReloadMessage(object sender, Type viewModelToShowWhenPossible)
            : base(sender)
        {
            ViewModelToShowWhenPossible = viewModelToShowWhenPossible;
        }
    }
}
