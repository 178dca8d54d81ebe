/*
 * Shows the terms of service page: it takes the TOSPage view model from the hosting
 * StaticPagesView, sets up the binding context, and lets StaticPageFragment inflate the web view
 * that loads the page.
 */
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments
{
    public class TOSStaticPageFragment : StaticPageFragment<TOSPageViewModel>
    {
        void SetViewModel()
        {
            ViewModel = ((StaticPagesView) Activity).ViewModel.TOSPage;
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set first, because base.OnCreateView and OnStart both depend on this view model.
            SetViewModel();
            this.EnsureBindingContextIsSet(savedInstanceState);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
