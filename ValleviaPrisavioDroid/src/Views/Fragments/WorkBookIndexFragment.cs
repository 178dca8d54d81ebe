/*
 * Builds the workbook index screen by inflating its layout with MvvmCross binding. Each of three
 * list views gets an adapter over one of the view model's section collections, and a tapped row's
 * position is passed to that section's selection method. The third section uses its own adapter
 * type, and all three share one row layout.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Droid.Views.Adapters;

namespace Vallevia.Prisavio.Droid.Views.Fragments
{
    /// <summary>
    /// The workbook index: three lists (topics, texts, exercises); a tap selects the row's entry.
    /// </summary>
    public class WorkBookIndexFragment : PrisavioBaseFragment
    {
        public WorkBookIndexFragment(IMvxBundle parameters) : base(typeof(WorkBookIndexViewModel), parameters)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The cast matches the view model type that the constructor requests from the base
            // class.
            var index = (WorkBookIndexViewModel)ViewModel;
            var context = (IMvxAndroidBindingContext)BindingContext;
            var view = this.BindingInflate(Resource.Layout.workbook_index_fragment, null);
            Section(view, Resource.Id.section0_items, new IndexSectionAdapter(Activity, context, index.Section0Items, Resource.Layout.workbook_index_item), index.SetSelection0);
            Section(view, Resource.Id.section1_items, new IndexSectionAdapter(Activity, context, index.Section1Items, Resource.Layout.workbook_index_item), index.SetSelection1);
            Section(view, Resource.Id.section2_items, new ThirdIndexSectionAdapter(Activity, context, index.Section2Items, Resource.Layout.workbook_index_item), index.SetSelection2);
            return view;
        }

        /// <summary>
        /// The list is looked up inside the inflated view, so this must run after BindingInflate.
        /// Each call adds one click handler to the list.
        /// </summary>
        private static void Section(View view, int listId, IListAdapter adapter, Action<int> select)
        {
            var list = view.FindViewById<ListView>(listId);
            list.Adapter = adapter;
            // The tapped row's position goes to the selection method unchanged.
            list.ItemClick += (sender, e) => select(e.Position);
        }
    }
}
