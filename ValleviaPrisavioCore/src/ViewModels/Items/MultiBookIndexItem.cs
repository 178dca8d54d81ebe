/*
 * Common base for multibook index entries: holds the id, title, loading state and selection state,
 * and wraps the navigation action supplied by each subclass in a bindable command.
 */
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models.Workbook;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public abstract class MultiBookIndexItem : MvxNotifyPropertyChanged, IObjectWithIndexTitle
    {
        private IMvxLanguageBinder _textSource;

        private bool _isLoading;
        private bool _selected;

        protected MultiBookIndexItem(System.Action<MultiBookIndexItem> navigateAction)
        {
            NavigateToCommand = new MvxCommand<MultiBookIndexItem>(navigateAction);
        }

        public ICommand NavigateToCommand { get; protected set; }

        public IMvxLanguageBinder TextSource
        {
            // Resolved lazily once: a cached binder wins, then one registered with Mvx; if none is
            // registered, a fallback MvxLanguageBinder with null arguments is created and cached.
            get { return _textSource ?? (Mvx.TryResolve(out _textSource) ? _textSource : (_textSource = new MvxLanguageBinder(null, null))); }
        }

        public string Id { get; protected set; }

        public string Title { get; set; }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }

        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }
    }
}
