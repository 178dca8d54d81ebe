/*
 * Holds one pending view model and one pending string callback for each view-model type, and hands
 * each over once. Set stores or replaces the entry for a type, and Pull returns it and removes it,
 * so a second Pull for the same type gets null until another Set. The generic overloads only turn
 * the type argument into a Type key and forward to the non-generic methods. The two maps are
 * independent, so pulling a view model leaves that type's callback in place.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public class PdfViewModelService : IPdfViewModelService
    {
        private readonly Dictionary<Type, IMvxViewModel> _viewModels;
        private readonly Dictionary<Type, Action<string>> _showPdfs;

        public PdfViewModelService()
        {
            _viewModels = new Dictionary<Type, IMvxViewModel>();
            _showPdfs = new Dictionary<Type, Action<string>>();
        }

        public TViewModel PullViewModel<TViewModel>() where TViewModel : IMvxViewModel
        {
            // A type with no stored entry yields null from the non-generic call, and that null is
            // cast to TViewModel.
            return (TViewModel) PullViewModel(typeof (TViewModel));
        }

        public IMvxViewModel PullViewModel(Type viewModelType)
        {
            if (!_viewModels.ContainsKey(viewModelType))
            {
                return null;
            }
            // The finally block runs after the stored value has been read for the return, so the
            // entry is removed only once it has been fetched.
            try
            {
                return _viewModels[viewModelType];
            }
            finally
            {
                _viewModels.Remove(viewModelType);
            }
        }

        public Action<string> PullShowPdfDelegate<TViewModel>()
        {
            return PullShowPdfDelegate(typeof (TViewModel));
        }

        public Action<string> PullShowPdfDelegate(Type viewModelType)
        {
            if (!_showPdfs.ContainsKey(viewModelType))
            {
                return null;
            }
            try
            {
                return _showPdfs[viewModelType];
            }
            finally
            {
                _showPdfs.Remove(viewModelType);
            }
        }

        public void SetViewModel<TViewModel>(IMvxViewModel viewModel) where TViewModel : IMvxViewModel
        {
            SetViewModel(typeof (TViewModel), viewModel);
        }

        /// <summary>
        /// One entry per type: the first Set adds it and every later Set overwrites it, so the last
        /// value set is the one pulled.
        /// </summary>
        public void SetViewModel(Type viewModelType, IMvxViewModel viewModel)
        {
            if (!_viewModels.ContainsKey(viewModelType))
            {
                _viewModels.Add(viewModelType, viewModel);
                return;
            }
            _viewModels[viewModelType] = viewModel;
        }

        public void SetShowPdfDelegate<TViewModel>(Action<string> showPdf) where TViewModel : IMvxViewModel
        {
            SetShowPdfDelegate(typeof (TViewModel), showPdf);
        }

        public void SetShowPdfDelegate(Type viewModelType, Action<string> showPdf)
        {
            if (!_showPdfs.ContainsKey(viewModelType))
            {
                _showPdfs.Add(viewModelType, showPdf);
                return;
            }
            _showPdfs[viewModelType] = showPdf;
        }
    }
}
