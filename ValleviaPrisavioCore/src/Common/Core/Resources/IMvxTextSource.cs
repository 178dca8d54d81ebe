/*
 * Exposes the language binder that supplies localized texts.
 */
using Cirrious.MvvmCross.Localization;

namespace Common.Core.Resources
{
    public interface IMvxTextSource
    {
        IMvxLanguageBinder TextSource { get; }
    }
}
