/*
 * Groups six settable boolean flags about reauthentication, sync needs, shown messages, start-up
 * state and the deactivated-app check.
 */
namespace Vallevia.Prisavio.Core.Services
{
    public interface IVolatileSettingsService
    {
        bool HasReauthenticated { get; set; }
        bool ApiSyncRequired { get; set; }
        bool DatabaseSyncRequired { get; set; }
        bool NoProductsMessageShown { get; set; }
        bool LoadedStateByStart { get; set; }
        bool DidCheckForDeactivatedApp { get; set; }
    }
}
