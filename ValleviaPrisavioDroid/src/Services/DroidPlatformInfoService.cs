using Android.OS;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid.Services
{
    public class DroidPlatformInfoService : IPlatformInfoService
    {
        public string GetDeviceInfo()
        {
            // One line: manufacturer and model, then the Android release and the numeric API
            // level.
            return Build.Manufacturer + " " + Build.Model + ", Android " + Build.VERSION.Release + " (API " + (int)Build.VERSION.SdkInt + ")";
        }
    }
}
