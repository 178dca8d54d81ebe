/*
 * Shows the license conditions page: it takes the LicenseConditionsPage view model from the
 * hosting StaticPagesView, sets up the binding context, and lets StaticPageFragment inflate the
 * web view that loads the page.
 */
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments
{
    public class LicenseConditionsStaticPageFragment : StaticPageFragment<LicenseConditionsPageViewModel>
    {
        void SetViewModel()
        {   
            ViewModel = ((StaticPagesView) Activity).ViewModel.LicenseConditionsPage;
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view model is set first, so base.OnCreateView and OnStart work on the license
            // page view model.
            SetViewModel();
            this.EnsureBindingContextIsSet(savedInstanceState);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
