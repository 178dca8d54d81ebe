/*
 * Lists the asset kinds an item can hold; Unknown is value zero, so it is the default.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public enum MultiBookAssetType
    {
        Unknown,
        Pdf,
        Audio,
        Video,
        WordDocument,
        Image,
        External,
        Flipbook, MultipleChoice, EPUB, SelfAssessment
    }
}
