using System.Collections.Specialized;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid.Views.Activities;
using Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments;
using Object = Java.Lang.Object;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    /// <summary>
    /// The reader's pages: an item is a frame holding a PagesCanvas, one page in portrait and two
    /// in landscape.
    /// </summary>
    public class PageAdapter : PagerAdapter
    {
        private readonly BookViewView _view;
        private readonly BookViewViewModel _viewModel;

        public PageAdapter(BookViewView view, BookViewViewModel viewModel)
        {
            _view = view;
            _viewModel = viewModel;
            // The handler stays attached until RemoveEventListeners, which keeps this adapter
            // reachable from the view model.
            _viewModel.Pages.CollectionChanged += PagesChanged;
        }

        public override int Count
        {
            get
            {
                var pages = _viewModel.TotalPagesNumber;
                // Landscape puts two pages in each item, rounded up: 7 pages give 4 items, and the
                // last one holds a single page.
                return _view.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? pages : (pages + 1) / 2;
            }
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            var frame = new FrameLayout(_view);
            // The position is the item index, and PagesCanvas maps it to one or two pages.
            frame.AddView(new PagesCanvas(_view, _viewModel, position));
            container.AddView(frame);
            return frame;
        }

        public override void DestroyItem(ViewGroup container, int position, Object objectValue)
        {
            var frame = (ViewGroup)objectValue;
            container.RemoveView(frame);
            // Disposing the canvas recycles its bitmaps.
            frame.GetChildAt(0).Dispose();
        }

        public override bool IsViewFromObject(View view, Object objectValue)
        {
            // The object returned by InstantiateItem is the frame itself.
            return view == objectValue;
        }

        public void RemoveEventListeners()
        {
            _viewModel.Pages.CollectionChanged -= PagesChanged;
        }

        private void PagesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// The five static pages in the order of StaticPagesViewModel.Pages.
    /// </summary>
    public class StaticPagesAdapter : FragmentPagerAdapter
    {
        public StaticPagesAdapter(FragmentManager fm) : base(fm)
        {
        }

        public override int Count
        {
            // Must match GetItem: any position from 4 up gives the license page.
            get { return 5; }
        }

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0: return new AboutPrisavioStaticPageFragment();
                case 1: return new ImprintStaticPageFragment();
                case 2: return new PrivacyStaticPageFragment();
                case 3: return new TOSStaticPageFragment();
                default: return new LicenseConditionsStaticPageFragment();
            }
        }
    }

    /// <summary>
    /// Slides inflated from the given layouts, bound to the fragment's view model.
    /// </summary>
    public class SlidesAdapter : PagerAdapter
    {
        private readonly Fragment _fragment;
        private readonly int[] _slides;

        public SlidesAdapter(Fragment fragment, int[] slides)
        {
            _fragment = fragment;
            _slides = slides;
        }

        public override int Count
        {
            get { return _slides.Length; }
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            // The fragment must implement IMvxBindingContextOwner, or this cast throws.
            var view = ((IMvxBindingContextOwner)_fragment).BindingInflate(_slides[position], null);
            container.AddView(view);
            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Object objectValue)
        {
            container.RemoveView((View)objectValue);
        }

        public override bool IsViewFromObject(View view, Object objectValue)
        {
            return view == objectValue;
        }
    }
}
