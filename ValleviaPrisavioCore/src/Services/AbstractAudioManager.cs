using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Messages;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Tells listeners about the player's state: each notice is published as an
    /// AudioPlayerMessage for the file being played, with positions in seconds.
    /// </summary>
    public abstract class AbstractAudioManager
    {
        private readonly IMvxMessenger _messenger;

        protected AbstractAudioManager(IMvxMessenger messenger)
        {
            _messenger = messenger;
        }

        public string File { get; protected set; }

        protected void NotifyPlaying(int current, int total)
        {
            Publish(AudioPlayerState.Playing, current, total);
        }

        protected void NotifyPaused(int current, int total)
        {
            Publish(AudioPlayerState.Paused, current, total);
        }

        protected void NotifyStopped()
        {
            Publish(AudioPlayerState.Stopped, 0, 0);
        }

        private void Publish(AudioPlayerState state, int current, int total)
        {
            _messenger.Publish(new AudioPlayerMessage(this, File, state, current, total));
        }
    }
}
