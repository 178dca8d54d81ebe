/*
 * Lists all products on the start page in a retained fragment bound to the StartActivity's view
 * model. On start it subscribes to property changes of the AllProducts view model and builds a
 * ProductsListManager over the list view and the fragment's binding context. It then restores the
 * saved first visible row and passes the current AllProducts collection to the manager. OnStop
 * removes the subscription and the manager's handler. OnSaveInstanceState records the first
 * visible index and the top row's offset for recreation.
 */
using System.ComponentModel;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments
{
    public class StartViewAllProductsFragment : MvxFragment
    {
        private int _visibleViewIndex;
        private int _visibleViewTopPadding;

        private MvxListView _products;
        private ListPopupWindow _listPoup;
        private ProductsListManager _listManager;
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            // Set before the base call so the fragment instance and its fields are kept when the
            // activity is recreated.
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if(savedInstanceState != null)
            {
                // Each key falls back to 0 when missing.
                _visibleViewIndex = savedInstanceState.GetInt("_visibleViewIndex", 0);
                _visibleViewTopPadding = savedInstanceState.GetInt("_visibleViewTopPadding", 0);
            }
            
            // The host activity must be a StartActivity, whose view model this fragment shares.
            ViewModel = ((StartActivity) Activity).ViewModel;

            this.EnsureBindingContextIsSet(inflater);
            var view = this.BindingInflate(Resource.Layout.FragmentStartAllProducts, null);

            return view;
        }

        public StartViewModel GetParentViewModel()
        {
            return ViewModel as StartViewModel;
        }

        public override void OnStart()
        {
            base.OnStart();

            GetParentViewModel().AllProductsViewModel.PropertyChanged += AllProductsViewModelOnPropertyChanged;

            // Setup things that need to register an event handler to clear automatically
            _products = View.FindViewById<MvxListView>(Resource.Id.list);
            
            // A new manager is built on each start, because OnStop unregisters the previous
            // manager's handler.
            _listManager = new ProductsListManager(_products, (IMvxAndroidBindingContext) BindingContext);
            _listManager.RegisterEventHandler();
            
            // Restores the first visible row saved in _visibleViewIndex, which is 0 on a fresh
            // start.
            _products.SetSelection(_visibleViewIndex);
            SetDataSource();
        }

        public override void OnStop()
        {
            GetParentViewModel().AllProductsViewModel.PropertyChanged -= AllProductsViewModelOnPropertyChanged;

            _listManager.UnregisterEventHandler();
            
            base.OnStop();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            _visibleViewIndex = _products.FirstVisiblePosition;
            var listTopView = _products.GetChildAt(0);
            // The top row's offset from the list's padding edge; for example, a row at Top 10 with
            // padding 16 gives -6, and with no rows the null-conditional yields 0.
            _visibleViewTopPadding = listTopView?.Top - _products.PaddingTop ?? 0;

            outState.PutInt("_visibleViewIndex", _visibleViewIndex);
            outState.PutInt("_visibleViewTopPadding", _visibleViewTopPadding);
            
            base.OnSaveInstanceState(outState);
        }

        void AllProductsViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Only a change to AllProducts reloads the list; other property names are ignored.
            if (args.PropertyName == "AllProducts")
            {
                SetDataSource();
            }
        }

        void SetDataSource()
        {
            // Called both on start and on every AllProducts change, so the list always gets the
            // collection currently held by the view model.
            _listManager.SetItemSource(GetParentViewModel().AllProductsViewModel.AllProducts);
        }
    }
}
