/*
 * The finished states Downloaded and Deleted pair with the in-progress states Downloading and
 * Deleting.
 */
namespace Vallevia.Prisavio.Core.Messages
{
    public enum BookDownloadStatus
    {
        Downloaded,
        Deleted,
        Downloading,
        Deleting
    }
}
