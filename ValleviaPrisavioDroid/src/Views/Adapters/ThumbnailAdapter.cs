/*
 * Feeds a RecyclerView of page thumbnails for a book view model. The constructor subscribes to the
 * model's Pages collection, computes the item count and hands the model to ThumbnailViewHolder
 * through a static property that all holders share. Holders use a single-page or dual-page layout
 * depending on the model's Orientation, while the count follows the device's configured
 * orientation. Each bind gives the holder its position and lets it fill itself, and any change to
 * Pages refreshes the list and recomputes the count.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Pages;
using Vallevia.Prisavio.Droid.Adapters;
using System;
using System.Collections.Specialized;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
	public class ThumbnailAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        private BookViewViewModel _viewModel;
        private Context _context;
        private SmartCollection<BookPageViewModel> _items;
        private LayoutInflater inflater;
        /// <summary>
        /// Cached item count, derived from TotalPagesNumber rather than from the Pages collection
        /// and changed only by SetCount.
        /// </summary>
        private int _count;


        public ThumbnailAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
        {
        }

        public ThumbnailAdapter(Context context, BookViewViewModel viewModel)
        {
            _viewModel = viewModel;
            _context = context;
            _items = viewModel.Pages;
            _items.CollectionChanged += CollectionChanged;
            SetCount();
            inflater = LayoutInflater.From(context);
            // Static, so all holders see the view model of the most recently constructed adapter.
            ThumbnailViewHolder.ViewModel = _viewModel;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;
            if (_viewModel.Orientation == ViewOrientation.Portrait)
            {
                view = inflater.Inflate(Resource.Layout.ThumbnailSingle, parent, false);
            }
            else
            {
                view = inflater.Inflate(Resource.Layout.ThumbnailDual, parent, false);
            }

            return new ThumbnailViewHolder(view)
            {
                IsSinglePage = _viewModel.Orientation == ViewOrientation.Portrait
            };
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            (holder as ThumbnailViewHolder).AssignedToPosition = position;
            (holder as ThumbnailViewHolder).Instantiate();
        }

        public override int ItemCount
        {
            get
            {
                return _count;
            }
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            NotifyDataSetChanged();
            // Refreshes the list on every change even when the count stays the same; SetCount
            // notifies once more only if the count changed.
            SetCount();
        }

        /// <summary>
        /// Portrait shows one item per page; otherwise two pages per item, as the pages pager
        /// shows them: 7 pages in landscape give 4 items, the last with one page.
        /// </summary>
        private void SetCount()
        {
            var newCount = _context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait
                ? _viewModel.TotalPagesNumber
                : (_viewModel.TotalPagesNumber + 1) / 2;

            if (_count != newCount)
            {
                _count = newCount;
                NotifyDataSetChanged();
            }
        }

        public void RemoveEventListeners()
        {
            // Detaches the Pages handler. Dispose only drops references, so this must be called to
            // stop the collection calling back into the adapter.
            _items.CollectionChanged -= CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _viewModel = null;
                _items = null;
                _context = null;
            }

            base.Dispose(disposing);
        }
    }
}
