/*
 * Supplies fixed crash-report credentials, an email, an app id and a secret, through getter-only
 * properties initialised to constants.
 */
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidHockeyCredentialsProvider : IHockeyCredentialsProvider
    {
        public string Email { get; } = "crashreports@mail.example";

        public string AppId { get; } = "YOUR_HOCKEYAPP_APP_ID";

        public string Secret { get; } = "YOUR_HOCKEYAPP_SECRET";
    }
}
