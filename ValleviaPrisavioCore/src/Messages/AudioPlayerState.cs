/*
 * Three player states; Stopped is declared first, so it is the default value (0).
 */
namespace Vallevia.Prisavio.Core.Messages
{
    public enum AudioPlayerState
    {
        Stopped,
        Playing,
        Paused
    }
}
