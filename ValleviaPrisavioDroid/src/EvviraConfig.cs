/*
 * Holds the Evvira license key as one static read-only string.
 */
namespace Vallevia.Prisavio.Droid
{
    public static class EvviraConfig
    {
        public static readonly string YourLicenseKey = "YOUR_EVVIRA_LICENSE_KEY";
    }
}
