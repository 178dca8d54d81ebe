/*
 * The two modes of a scan part; Initial is zero, so it is the default value.
 */
using Vallevia.Prisavio.Core.Interfaces.Services;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.CrossCore.Platform;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public enum ScanPartMode
    {
        Initial,
        Scan
    }
}
