/*
 * Set and Pull pairs for a view model and for a show-PDF delegate taking a string, addressed by
 * view model type.
 */
using System;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IPdfViewModelService
    {
        /// <summary>
        /// Each generic method has a Type-taking twin for cases where the type is known only at
        /// runtime.
        /// </summary>
        TViewModel PullViewModel<TViewModel>() where TViewModel : IMvxViewModel;
        IMvxViewModel PullViewModel(Type viewModelType);
        Action<string> PullShowPdfDelegate<TViewModel>();
        Action<string> PullShowPdfDelegate(Type viewModelType);

        void SetViewModel<TViewModel>(IMvxViewModel viewModel) where TViewModel : IMvxViewModel;
        void SetViewModel(Type viewModelType, IMvxViewModel viewModel);
        void SetShowPdfDelegate<TViewModel>(Action<string> showPdf) where TViewModel : IMvxViewModel;
        void SetShowPdfDelegate(Type viewModelType, Action<string> showPdf);
    }
}
