/*
 * Returns device information as a single string.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IPlatformInfoService
    {
        string GetDeviceInfo();
    }

}
