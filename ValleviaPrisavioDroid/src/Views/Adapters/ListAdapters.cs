using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    /// <summary>
    /// The homework list; rows are homework_item.
    /// </summary>
    public class HomeworkItemsAdapter : MvxAdapter
    {
        public HomeworkItemsAdapter(Context context, IMvxBindingContext bindingContext, IEnumerable items)
            : base(context, (IMvxAndroidBindingContext)bindingContext)
        {
            ItemsSource = items;
            ItemTemplateId = Resource.Layout.homework_item;
        }
    }

    /// <summary>
    /// The jump-to popup of a product list.
    /// </summary>
    public class ListManagerAdapter : MvxAdapter
    {
        public ListManagerAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }
    }

    /// <summary>
    /// Products in sections: each product type's label (a string row) followed by its products.
    /// </summary>
    public class MvxSectionAdapter : MvxAdapter
    {
        public MvxSectionAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
            ItemTemplateId = Resource.Layout.start_view_all_item;
            ItemsManager = new SectionItemsManager();
        }

        public SectionItemsManager ItemsManager { get; private set; }

        /// <summary>
        /// Headers and products in list order.
        /// </summary>
        public List<object> FlattenedItemSource { get; private set; } = new List<object>();

        public override int Count
        {
            get { return FlattenedItemSource.Count; }
        }

        public override object GetRawItem(int position)
        {
            return FlattenedItemSource[position];
        }

        public override int GetPosition(object item)
        {
            // Gives -1 for an item that is not in the flattened list.
            return FlattenedItemSource.IndexOf(item);
        }

        /// <summary>
        /// Count and the row lookups read only the flattened list, so this must run after every
        /// change to ItemsSource.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            // Only ProductViewModel items are kept; a null source gives an empty list.
            var products = ItemsSource == null ? new List<ProductViewModel>() : ItemsSource.OfType<ProductViewModel>().ToList();
            // Groups follow the order in which their labels first appear. For example, A(x), B(y),
            // C(x) becomes x, A, C, y, B.
            FlattenedItemSource = products.GroupBy(p => p.ProductTypeLabel).SelectMany(g => new object[] { g.Key }.Concat(g)).ToList();
            base.NotifyDataSetChanged();
        }

        protected override View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            // String rows are section labels and get the separator layout.
            var header = GetRawItem(position) is string;
            return base.GetView(position, convertView, parent, header ? Resource.Layout.start_view_all_item_separator : templateId);
        }

        public class SectionItemsManager
        {
            public bool AllowJumpToNavigation { get; set; } = true;
        }
    }
}
