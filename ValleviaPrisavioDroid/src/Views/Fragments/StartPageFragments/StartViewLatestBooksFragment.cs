/*
 * Shows the latest used products as a grid on the start page, in a retained fragment bound to the
 * StartActivity's view model. OnStart sets the grid's columns, item template, items source and
 * click commands, and hooks up a swipe-to-refresh gesture. OnStop removes the refresh handler and
 * clears the commands. A refresh runs the sync command, then keeps the spinner showing for one
 * second before hiding it. The first visible position is saved in the bundle and read back when
 * the view is created.
 */
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Droid.Views.Activities;
using System;
using System.Threading.Tasks;
using Android.Graphics;


namespace Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments
{
    public class StartViewLatestBooksFragment : MvxFragment
    {
        private int _visibleViewIndex;
        private MvxGridView _products;
        private SwipeRefreshLayout _swipeRefreshLayout;
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            // Set before the base call so the fragment instance is kept when the activity is
            // recreated.
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Restore the visible item
            if (savedInstanceState != null)
            {
                _visibleViewIndex = savedInstanceState.GetInt("_visibleViewIndex", 0);
            }
            
            // The host activity must be a StartActivity, whose view model this fragment shares.
            ViewModel = ((StartActivity) Activity).ViewModel;

            this.EnsureBindingContextIsSet(inflater);
            var view = this.BindingInflate(Resource.Layout.FragmentStartLatestBooks, null);

            return view;
        }

        public StartViewModel GetParentViewModel()
        {
            return ViewModel as StartViewModel;
        }

        public override void OnStart()
        {
            base.OnStart();

            _products = View.FindViewById<MvxGridView>(Resource.Id.grid);
            // Uses the same Helper column count as the book-cover grids.
            _products.NumColumns = Helper.GridColumnCount(Activity);
            _products.ItemTemplateId = Resource.Layout.FragmentStartLatestBooksItem;

            // The items source is set again on every start from LatestProductsViewModel.
            _products.ItemsSource = GetParentViewModel().LatestProductsViewModel.LatestUsedProducts;

            // Both commands receive the tapped item: a click opens it, and a long click shows its
            // options.
            _products.ItemClick = new Cirrious.MvvmCross.ViewModels.MvxCommand<object>(OnItemClick);
            _products.ItemLongClick = new Cirrious.MvvmCross.ViewModels.MvxCommand<object>(OnItemLongClick);
            
            _swipeRefreshLayout = View.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefresh);
            _swipeRefreshLayout.Enabled = true;
            _swipeRefreshLayout.Activated = true;
            // Takes color resource ids, not resolved color values.
            _swipeRefreshLayout.SetColorScheme(new int[] {Resource.Color.vallevia_blue});
            // Subscribed on every start and removed in OnStop, so only one handler is attached at
            // a time.
            _swipeRefreshLayout.Refresh += OnSwipeRefresh;
        }

        async void OnSwipeRefresh(object sender, EventArgs e)
        {
            ((StartActivity) Activity).ViewModel.SyncCommand.Execute(null);
            
            // present a short delay to give the impression we are doing work
            await Task.Delay(1000);
            // The spinner is cleared after the fixed delay, without waiting on any result from the
            // sync command.
            _swipeRefreshLayout.Refreshing = false;
        }

        /// <summary>
        /// Items that are not a ProductViewModel make the null-conditional skip the call.
        /// </summary>
        void OnItemClick(object item)
        {
            (item as ProductViewModel)?.OpenCommand.Execute(null);
        }

        /// <summary>
        /// Same cast as OnItemClick, so items of any other type are ignored.
        /// </summary>
        void OnItemLongClick(object item)
        {
            (item as ProductViewModel)?.OptionsCommand.Execute(null);
        }
        

        public override void OnStop()
        {
            _swipeRefreshLayout.Refresh -= OnSwipeRefresh;
            // Clearing the commands releases the grid's references to this fragment's handlers
            // until the next start sets them again.
            _products.ItemClick = null;
            _products.ItemLongClick = null;
            base.OnStop();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // Only the index is stored, under the same key that OnCreateView reads back.
            _visibleViewIndex = _products.FirstVisiblePosition;
            var listTopView = _products.GetChildAt(0);

            outState.PutInt("_visibleViewIndex", _visibleViewIndex);
            
            base.OnSaveInstanceState(outState);
        }
    }
}
