/*
 * Messenger payload reporting audio player state for a file, with current and total position
 * values; File and State are readonly while Current and Total stay writable.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.Messages
{
    public class AudioPlayerMessage : MvxMessage
    {
        public readonly AudioPlayerState State;
        public readonly string File;
        public double Current;
        public double Total;

        public AudioPlayerMessage(object sender, string file, AudioPlayerState state, double current, double total)
            : base(sender)
        {
            State = state;
            File = file;
            Current = current;
            Total = total;
        }
    }
}
