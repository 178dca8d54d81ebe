/*
 * Messenger payload announcing a change in login state, with an optional reason that is null when
 * omitted.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class UserLoginStatusChangedMessage : MvxMessage
    {
        public bool IsLoggedIn { get; private set; }
        public string Reason { get; private set; }

        public UserLoginStatusChangedMessage(object sender, bool isLoggedIn, string reason = null)
            : base(sender)
        {
            Reason = reason;
            IsLoggedIn = isLoggedIn;
        }
    }
}
