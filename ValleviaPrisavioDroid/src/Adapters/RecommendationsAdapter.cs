/*
 * Shows a SmartCollection of search results in an Android list, one inflated row per result with
 * its Text in the title view. The constructor subscribes to the collection's change event, so any
 * change calls NotifyDataSetChanged, and Dispose removes that subscription.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts;
using System.Collections.Specialized;
using System.Linq;
using Android.Views.Animations;
using Vallevia.Prisavio.Core.ViewModels.Partial.Pages;
using static Android.Views.View;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid.Adapters
{
	/// <summary>
	/// Recommendations adapter.
	/// </summary>
	public class RecommendationsAdapter : BaseAdapter
	{
		/// <summary>
		/// Leaves both fields null: only the other constructor attaches a collection and subscribes
		/// to it.
		/// </summary>
		public RecommendationsAdapter(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		MvxFragment _context;
		SmartCollection<SearchResult> _searchResults;

		/// <summary>
		/// Initializes a new instance of the <see cref="RecommendationsAdapter"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="searchResults">Search results.</param>
		public RecommendationsAdapter(MvxFragment context, SmartCollection<SearchResult> searchResults)
		{
			_searchResults = searchResults;
			_context = context;
			_searchResults.CollectionChanged += _searchResults_CollectionChanged;
		}

		void _searchResults_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			NotifyDataSetChanged();
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override int Count
		{
			get { return _searchResults.Count; }
		}

		public override long GetItemId(int position)
		{
			// Ids are row positions, so an item's id changes when items are inserted or removed
			// before it.
			return position;
		}

		/// <summary>
		/// convertView is ignored and a new row is inflated with a null parent on each call.
		/// ElementAt indexes into the live collection, so position must be below its current Count.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// We always create a new view
			var view = _context.BindingInflate(Resource.Layout.fragment_block_search_result_item, null);

			var textView = view.FindViewById<TextView>(Resource.Id.search_result_item_title);
			textView.Text = _searchResults.ElementAt(position).Text;

			return view;
		}

		protected override void Dispose(bool disposing)
		{
			_context = null;

			// Detaching the handler stops the collection from calling NotifyDataSetChanged on this
			// adapter after it is disposed.
			_searchResults.CollectionChanged -= _searchResults_CollectionChanged;

			base.Dispose(disposing);
		}
	}
}
