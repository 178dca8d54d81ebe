/*
 * Base for fragments that show book covers in a grid bound to the host activity's view model.
 * OnCreateView takes the activity's view model and inflates the subclass's Layout with bindings.
 * It then finds the grid and sets its column count and item template. When the grid gets its first
 * child, a one-time handler waits for that child's cover image to load. It then pads the grid top
 * and bottom by half the width gap between the image and its wrapper, and makes the grid visible.
 * OnDestroy recycles each attached cover bitmap before the base teardown.
 */
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views.Fragments
{
    public abstract class BooksCoverGridFragment : MvxFragment
    {
        protected MvxGridView BooksGridView;

        protected abstract int Layout { get; }

        protected virtual BookshelfViewModel GetViewModel()
        {
            return ViewModel as BookshelfViewModel;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            this.EnsureBindingContextIsSet(savedInstanceState);
            // The host activity must be an MvxActionBarActivity, because its view model is reused
            // here; subclasses read it through GetViewModel.
            ViewModel = ((MvxActionBarActivity) Activity).ViewModel;

            var view = InflateAndSetupViews();

            // Subscribed after inflation because BooksGridView is only assigned inside
            // InflateAndSetupViews.
            BooksGridView.ChildViewAdded += GridChildViewAdded;

            return view;
        }

        View InflateAndSetupViews()
        {
            // Each subclass supplies Layout, and that layout must contain a grid with id
            // gridview_bookcover.
            var view = this.BindingInflate(Layout, null);
            InitializeViews(view);
            SetGridValues();
            return view;
        }

        void InitializeViews(View view)
        {
            BooksGridView = view.FindViewById<MvxGridView>(Resource.Id.gridview_bookcover);
        }

        void SetGridValues() {
            // The column count comes from Helper and depends on the activity, so the same count is
            // used by every grid built from Helper.GridColumnCount.
            BooksGridView.NumColumns = Helper.GridColumnCount(Activity);
            BooksGridView.ItemTemplateId = BookItemViewResourceId;
        }

        /// <summary>
        /// Subclasses override this to show a different item layout; the padding logic still
        /// expects image and image_wrapper ids in it.
        /// </summary>
        protected virtual int BookItemViewResourceId { get { return Resource.Layout.CoverImageItem; } }

        public override void OnDestroy()
        {
            // Only children currently attached to the grid are visited, and each is treated as an
            // MvxListItemView holding an image view with id image.
            for (var i = 0; i < BooksGridView.ChildCount; i++)
            {
                var asMvxListItemView = BooksGridView.GetChildAt(i) as MvxListItemView;
                var imageView = asMvxListItemView.FindViewById<ImageView>(Resource.Id.image);
                imageView.RecycleBitmap(false);
            }

            base.OnDestroy();
        }

        async void GridChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {
            // Unsubscribing first means the padding runs only for the first child added, even
            // though more children are added while this method awaits.
            BooksGridView.ChildViewAdded -= GridChildViewAdded;
            var yPadding = await GetAppropriateYPadding(e.Child as MvxListItemView);

            BooksGridView.SetPadding(BooksGridView.PaddingLeft, yPadding, BooksGridView.PaddingRight,
                yPadding);
            // Scrolling happens before the grid is shown again, so the new padding is in place
            // when it appears.
            await ScrollToTopIfFirstVisiblePositionIsZero();
            BooksGridView.Visibility = ViewStates.Visible;
        }

        async Task ScrollToTopIfFirstVisiblePositionIsZero()
        {
            if (BooksGridView.FirstVisiblePosition == 0)
            {
                // small workaround to avoid layout problems
                await Task.Delay(40);
                BooksGridView.SmoothScrollToPosition(0);
            }
        }

        async Task<int> GetAppropriateYPadding(MvxListItemView firstChild)
        {
            var imageView = firstChild.FindViewById<ImageView>(Resource.Id.image);
            var parent = firstChild.FindViewById<RelativeLayout>(Resource.Id.image_wrapper);
            // Polls every 20 ms until the cover drawable is set, and stops early if the fragment
            // is no longer added or is being removed.
            while (imageView.Drawable == null && IsAdded && !IsRemoving) // Wait until image is loaded
                await Task.Delay(20);

            // Hidden until padding and scroll are done; the caller sets it visible again.
            BooksGridView.Visibility = ViewStates.Invisible; // Hide to prevent visible pop of rows to new position

            // Example: a 200 px wide wrapper around a 160 px wide image gives (200 - 160) / 2 = 20
            // px of top and bottom padding, and integer division drops any half pixel.
            var yPadding = (parent.Width - imageView.Width)/2;
            return yPadding;
        }
    }
}
