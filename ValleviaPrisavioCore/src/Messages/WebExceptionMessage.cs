/*
 * Messenger signal carrying only its sender, announcing a web exception.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class WebExceptionMessage : MvxMessage
    {
        public WebExceptionMessage(object sender)
            : base(sender)
        {
        }
    }
}
