/*
 * Messenger signal that carries only its sender, announcing that homework changed.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class HomeworkChangedMessage : MvxMessage
    {

        public HomeworkChangedMessage(object sender)
            : base(sender)
        {
        }
    }
}
