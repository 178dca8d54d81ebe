using Vallevia.Prisavio.Core.Messenger.Navigation;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Interfaces.Services;
using Vallevia.Prisavio.Core.Utils;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    /// <summary>
    /// Unknown is the default value, so an unset or unrecognised asset kind falls to it.
    /// </summary>
    public enum MultiBookAssetType
    {
        Unknown,
        Pdf,
        Audio,
        Video,
        WordDocument,
        Image,
        External
    }
}
