/*
 * Shows the product actions section of the start page, binding a retained fragment to the
 * ProductActionsViewModel taken from the StartActivity's view model and inflating the
 * FragmentStartProductActions layout.
 */
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments
{
    public class StartViewProductActionsFragment : MvxFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Assigned before the binding context is set up and the layout inflated, so the bound
            // views read this view model.
            ViewModel = ((StartActivity) Activity).ViewModel.ProductActionsViewModel;

            this.EnsureBindingContextIsSet(inflater);
            var view = this.BindingInflate(Resource.Layout.FragmentStartProductActions, null);

            return view;
        }

        public StartViewModel GetParentViewModel()
        {
            return ViewModel as StartViewModel;
        }
    }
}
