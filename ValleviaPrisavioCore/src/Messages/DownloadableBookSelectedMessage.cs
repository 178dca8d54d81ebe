/*
 * Messenger signal that carries nothing beyond its sender, announcing a downloadable book
 * selection.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class DownloadableBookSelectedMessage : MvxMessage
    {

        public DownloadableBookSelectedMessage(object sender)
            : base(sender)
        {
        }
    }
}
