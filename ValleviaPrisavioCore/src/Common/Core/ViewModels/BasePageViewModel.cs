using Cirrious.MvvmCross.Localization;
using Common.Core.Resources;

namespace Common.Core.ViewModels
{
    /// <summary>
    /// A full page: a loading flag and localized text looked up by plain key.
    /// </summary>
    public abstract class BasePageViewModel : BaseViewModel, IMvxTextSource
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(null, null);
    }
}
