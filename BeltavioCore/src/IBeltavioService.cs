/*
 * Lets a service's tracking session, which collects page views and submits them in batches, be
 * read or replaced.
 */
namespace Beltavio.Core
{
    public interface IBeltavioService
    {
        IBeltavioTrackingSession Session { get; set; }
    }
}
