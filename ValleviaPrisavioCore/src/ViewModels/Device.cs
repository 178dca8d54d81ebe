/*
 * Declares two plain enums, one for device type (phone or tablet) and one for view orientation.
 */
namespace Vallevia.Prisavio.Core.ViewModels
{
    public enum Device
    {
        Phone,
        Tablet
    }

    public enum ViewOrientation
    {
        Portrait,
        Landscape,
        Both
    }
}
