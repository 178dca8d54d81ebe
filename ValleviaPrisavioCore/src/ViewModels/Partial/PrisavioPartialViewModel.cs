/*
 * Base for partial view models: a notifying IsLoading flag, a CloseCommand that closes this view
 * model, and texts from the "ViewModels" language namespace.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using Common.Core.Resources;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class PrisavioPartialViewModel : MvxViewModel, IMvxTextSource
    {
        private bool _isLoading;

        /// <summary>
        /// Raises a change on every set, even when the value is unchanged.
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool IsActive { get; set; }

        public ICommand CloseDialog { get; set; }

        /// <summary>
        /// Empty hook for subclasses to override; nothing here calls it.
        /// </summary>
        public virtual void OnCloseDialog()
        {
            
        }

        public IMvxLanguageBinder TextSource => new MvxLanguageBinder("", "ViewModels");

        public ICommand CloseCommand => new MvxCommand(Close);

        private void Close()
        {
            Close(this);
        }
    }
}
