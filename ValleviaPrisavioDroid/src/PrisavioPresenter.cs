/*
 * Routes MvvmCross view model requests to Android views by view model type. Show checks its cases
 * in a fixed order and falls back to the default activity presenter only at the end. Partial view
 * models become dialog fragments, tutorial slides or index panels, and none of them reaches the
 * default path. The three PDF view models are handed to the PDF view model service together with a
 * show delegate, and other types first go to any host added through Register. Close reverses the
 * tutorial and index cases, and the service properties resolve and cache their instances on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Droid.Views;
using Vallevia.Prisavio.Droid.Views.Activities;
using Vallevia.Prisavio.Droid.Views.Dialogs;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Beltavio.Core;


namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Presents MvvmCross requests itself: partial view models become dialogs or index/search
    /// panels, the PDF view models go to EvviRa, and registered fragment hosts get a chance
    /// before the default activity lookup.
    /// </summary>
    public class PrisavioPresenter : MvxAndroidViewPresenter, ICustomPresenter
    {
        private IMvxViewModelLoader _viewModelLoader;
        private IPdfViewModelService _pdfViewModelService;   
        private IEvviRaService _evviRaService;   

        /// <summary>
        /// Hosts keyed by view model type. Register overwrites an existing entry, and Show consults
        /// this dictionary just before base.Show.
        /// </summary>
        private readonly Dictionary<Type, IFragmentHost> _dictionary = new Dictionary<Type, IFragmentHost>();

        /// <summary>
        /// Maps partial view model types to dialog types, which are created with the request
        /// bundle. This map is checked before the named partial cases.
        /// </summary>
        private Dictionary<Type, Type> _partialMap = new Dictionary<Type, Type>
        {
                {typeof(UnlockBookViewModel), typeof(UnlockBookDialog)}
        };

        protected FragmentActivity FragmentActivity
        {
            get { return Activity as FragmentActivity; }
        }

        /// <summary>
        /// TDialog needs a public constructor that accepts an MvxBundle, or
        /// Activator.CreateInstance throws. The dialog is shown with the type's full name as its
        /// tag.
        /// </summary>
        private void ShowDialog<TDialog>(MvxBundle parameters) where TDialog : DialogFragment
        {
            var t = typeof(TDialog);
            var instance = Activator.CreateInstance(t, parameters) as TDialog;
            instance.Show(FragmentActivity.SupportFragmentManager, t.ToString());
        }

        // for custom host presenting not automatic Activty finding...
        public override async void Show(MvxViewModelRequest request)
        {
            // IsSubclassOf is false for PrisavioPartialViewModel itself, so only derived types
            // enter this branch. Any partial type not matched below ends at the final return
            // without being shown.
            if (request.ViewModelType.IsSubclassOf(typeof(PrisavioPartialViewModel)))
            {
                var bundle = new MvxBundle();

                // When ParameterValues is null, the bundle stays empty.
                if (request.ParameterValues != null)
                {
                    foreach (var pair in request.ParameterValues)
                    {
                        bundle.Data.Add(pair);
                    }
                }

                Type dialogType = null;

                if (_partialMap.ContainsKey(request.ViewModelType))
                {
                    dialogType = _partialMap[request.ViewModelType];

                    var fragment = Activator.CreateInstance(dialogType, new object[] {bundle}) as DialogFragment;
                    fragment.Show(FragmentActivity.SupportFragmentManager, dialogType.ToString());
                }
                else if (request.ViewModelType == typeof (LoginViewModel))
                {
                    ShowDialog<LoginDialog>(bundle);
                    return;
                }
                else if (request.ViewModelType == typeof (FeedbackViewModel))
                {
                    var dt = typeof (FeedbackDialog);
                    var fragment = Activator.CreateInstance(dt, new object[] {bundle}) as FeedbackDialog;
                    fragment.Show(FragmentActivity.SupportFragmentManager, dt.ToString());
                }
                else if (request.ViewModelType == typeof (FirstStartTutorialViewModel))
                {
                    // Only a StartActivity can show the slides; from any other activity this
                    // request has no effect.
                    var activity = Activity as StartActivity;
                    if (activity != null)
                    {
                        activity.ShowTutorialSlides();
                    }
                }
                else if (request.ViewModelType == typeof (WorkBookIndexViewModel))
                {
                    // The current activity must implement IViewWithIndex, or activity is null
                    // here. This branch builds a new bundle from ParameterValues instead of using
                    // the one filled above.
                    var activity = Activity as IViewWithIndex;
                    activity.ShowIndex(new WorkBookIndexFragment((IMvxBundle)new MvxBundle(request.ParameterValues)));
                    return;
                }
                else if (request.ViewModelType == typeof (WorkBookSearchViewModel))
                {
                    var activity = Activity as IViewWithIndex;
                    activity.ShowIndex(new WorkBookSearchFragment((IMvxBundle) new MvxBundle(request.ParameterValues)));
                    return;
                }

                return;
            }
            // Already inside the workbook: close the index panel and reload the open view model
            // with the request parameters, instead of starting a new activity.
            if (request.ViewModelType == typeof (WorkBookViewModel) && Activity is WorkBookView)
            {
                var targetActivity = Activity as WorkBookView;
                targetActivity.HideIndex();
                targetActivity.ViewModel.ReloadState(new MvxBundle(request.ParameterValues));
                return;
            }
            if (request.ViewModelType == typeof (WorkBookViewModel))
            {
                // From any other activity, a WorkBookViewModel request goes on to the host lookup
                // and then base.Show.
                if (Activity is WorkBookHomeworkView || Activity is WorkBookNotesView)
                {
                    // Finishes the homework or notes activity, waits 200 ms, then reads Activity
                    // again and reloads only if the current activity is now a WorkBookView. Show
                    // is async void, so its caller does not wait for this branch to finish.
                    Activity.Finish();
                    await Task.Delay(200);
                    var targetActivity = Activity as WorkBookView;
                    targetActivity?.ViewModel.ReloadState(new MvxBundle(request.ParameterValues));
                    return;
                }
            }
            if (request.ViewModelType == typeof(PdfBetaViewerViewModel))
            {
                // ParameterValues must contain Title, or the indexer throws. The view model is
                // loaded here with no saved state and stored with a delegate that shows
                // PdfBetaViewerView under that title; this method itself never calls ShowPdf.
                string title = request.ParameterValues["Title"];
                Action<string> showPdfAction = s => EvviRaService.ShowPdf<PdfBetaViewerView>(s, title);
                EvviRaViewModelService.SetShowPdfDelegate<PdfBetaViewerViewModel>(showPdfAction);
                EvviRaViewModelService.SetViewModel<PdfBetaViewerViewModel>(ViewModelLoader.LoadViewModel(request, null));
                return;
            }    
            if (request.ViewModelType == typeof(NoteBookDetailViewModel))
            {
                // Same pattern as above, with NoteBookDetailView as the view that is shown.
                string title = request.ParameterValues["Title"];
                Action<string> showPdfAction = s => EvviRaService.ShowPdf<NoteBookDetailView>(s, title);
                EvviRaViewModelService.SetShowPdfDelegate<NoteBookDetailViewModel>(showPdfAction);
                EvviRaViewModelService.SetViewModel<NoteBookDetailViewModel>(ViewModelLoader.LoadViewModel(request, null));
                return;
            }
            if (request.ViewModelType == typeof(MultiBookPdfViewerViewModel))
            {
                // Same pattern, with MultibookPdfViewerView.
                string title = request.ParameterValues["Title"];
                Action<string> showPdfAction = s => EvviRaService.ShowPdf<MultibookPdfViewerView>(s, title);
                EvviRaViewModelService.SetShowPdfDelegate<MultiBookPdfViewerViewModel>(showPdfAction);
                EvviRaViewModelService.SetViewModel<MultiBookPdfViewerViewModel>(ViewModelLoader.LoadViewModel(request, null));
                return;
            }         

            IFragmentHost host;

            // A host that returns false from Show lets the request fall through to base.Show.
            if (_dictionary.TryGetValue(request.ViewModelType, out host))
            {
                if (host.Show(request))
                {
                    return;
                }
            }

            base.Show(request);
        }

        public override void Close(IMvxViewModel viewModel)
        {
            // Returns in both outcomes, so a tutorial view model never reaches base.Close; when
            // the activity is not a StartActivity, the only effect is an error log.
            if (viewModel is FirstStartTutorialViewModel)
            {
                var activity = Activity as StartActivity;
                activity?.HideTutorialSlides();

                if (activity == null)
                {
                    Mvx.Error("Current Activity was not StartActivity but it should have been");
                }

                return;
            }
            if ((viewModel is WorkBookIndexViewModel)||(viewModel is WorkBookSearchViewModel))
            {
                // Falls through to base.Close when the current activity has no index panel.
                var activity = Activity as IViewWithIndex;
                if (activity != null)
                {
                    activity.HideIndex();
                    return;
                }
            }
            base.Close(viewModel);
        }

        public void Register(Type viewModelType, IFragmentHost host)
        {
            // The indexer replaces any host already registered for the type instead of throwing.
            _dictionary[viewModelType] = host;
        }

        public Android.App.Activity MainActivity
        {
            get { return Activity; }
        }

        public IMvxViewModelLoader ViewModelLoader
        {
            // Resolved from the Mvx container on first access and then cached. The two service
            // properties below follow the same pattern.
            get { return _viewModelLoader ?? (_viewModelLoader = Mvx.Resolve<IMvxViewModelLoader>()); }
        }

        public IPdfViewModelService EvviRaViewModelService
        {
            get { return _pdfViewModelService ?? (_pdfViewModelService = Mvx.Resolve<IPdfViewModelService>()); }
        }

        public IEvviRaService EvviRaService
        {
            get { return _evviRaService ?? (_evviRaService = Mvx.Resolve<IEvviRaService>()); }
        }
    }
}
