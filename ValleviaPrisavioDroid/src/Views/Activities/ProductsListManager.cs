namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using System.Collections.Generic;
    using System.Linq;
    using Adapters;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using Cirrious.MvvmCross.Binding.Droid.BindingContext;
    using Cirrious.MvvmCross.Binding.Droid.Views;
    using Cirrious.MvvmCross.Droid.Views;
    using Cirrious.MvvmCross.ViewModels;
    using Core.ViewModels.Partial.Start.Items;
    using Extensions;
    using Object = Java.Lang.Object;

    /// <summary>
    /// The products list manager, handles the setup and some events for a product list.
    /// </summary>
    public class ProductsListManager
    {
        /// <summary>
        /// The adapter is created once here and also assigned to the list view, so it is shared by
        /// list clicks and jump-to lookups.
        /// </summary>
        private readonly MvxSectionAdapter _adapter;
        private readonly MvxListView _listView;
        private readonly IMvxAndroidBindingContext _bindingContext;

        /// <summary>
        /// Created lazily on the first header click and reused for later clicks.
        /// </summary>
        private ListPopupWindow _listPoup;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsListManager"/> class.
        /// </summary>
        /// <param name="listView">The list view.</param>
        /// <param name="bindingContext">The binding context.</param>
        public ProductsListManager(MvxListView listView, IMvxAndroidBindingContext bindingContext)
        {
            _adapter = new MvxSectionAdapter(listView.Context, bindingContext);
            _listView = listView;
            _bindingContext = bindingContext;

            _listView.Adapter = _adapter;
            _listView.DividerHeight = 0;
        }

        /// <summary>
        /// Registers the event handler for item clicks/long clicks.
        /// </summary>
        public void RegisterEventHandler()
        {
            // Item clicks arrive as the bound item, a product view model or a section header
            // string, not as a position.
            _listView.ItemClick = new MvxCommand<object>(OnItemClick);
            _listView.ItemLongClick = new MvxCommand<object>(OnItemLongClick);
        }

        /// <summary>
        /// Removes the event handler for item clicks/long clicks.
        /// </summary>
        public void UnregisterEventHandler()
        {
            _listView.ItemClick = null;
            _listView.ItemLongClick = null;
        }

        /// <summary>
        /// Sets the source of items.
        /// </summary>
        /// <param name="items">The items.</param>
        public void SetItemSource(IEnumerable<object> items)
        {
            _listView.ItemsSource = items;
        }

        /// <summary>
        /// Handles the item click.
        /// </summary>
        /// <param name="item">The item.</param>
        private void OnItemClick(object item)
        {
            // Anything that is not a product is treated as a section header.
            var product = item as ProductViewModel;
            if (product != null)
            {
                product.OpenCommand.Execute(null);
                return;
            }

            SectionHeaderClicked(item);
        }

        /// <summary>
        /// Handles the section header click.
        /// </summary>
        /// <param name="item">The item.</param>
        private void SectionHeaderClicked(object item)
        {
            // When jump-to navigation is off, header clicks do nothing.
            if (!_adapter.ItemsManager.AllowJumpToNavigation)
            {
                return;
            }

            var anchorView = _listView.GetViewForPosition(_listView.Adapter.GetPosition(item)).FindViewById<View>(Resource.Id.header_container);
            // Section headers are the string entries of the flattened source. An empty first entry
            // is placed at position 0, so headers start at position 1. For example, headers "A"
            // and "B" give ["", "A", "B"].
            var dropDownItems = new[] { string.Empty }.Concat(_adapter.FlattenedItemSource.OfType<string>()).ToList();

            if (_listPoup == null)
            {
                _listPoup = new ListPopupWindow(_listView.Context)
                    {
                        Width = Helper.DpToPx(_listView.Context, 240),
                        Modal = true
                    };

                // On Lollipop and later a plain white background is used; older versions use the
                // drop-shadow resource.
                if (Helper.SdkVersion >= BuildVersionCodes.Lollipop)
                {
                    _listPoup.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.White));
                }
                else
                {
                    _listPoup.SetBackgroundDrawable(_listView.Context.Resources.GetDrawable(Resource.Color.vallevia_dropshadow));
                }
            }

            var poupAdapter = new ListManagerAdapter(_listView.Context, _bindingContext)
            {
                ItemsSource = dropDownItems,
                ItemTemplateId = Resource.Layout.drop_down_item_jump_to_action
            };

            _listPoup.SetAdapter(poupAdapter);
            _listPoup.AnchorView = anchorView;
            _listPoup.Show();
            // The reused popup keeps one handler, however often a header is clicked.
            _listPoup.ListView.ItemClick -= ListViewOnItemClick;
            _listPoup.ListView.ItemClick += ListViewOnItemClick;
        }

        /// <summary>
        /// Handles the item click on the dropdown list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="Android.Widget.AdapterView.ItemClickEventArgs"/> instance containing the event data.</param>
        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // Position 0 is the empty leading entry and does nothing.
            if (args.Position == 0)
            {
                return;
            }

            // The position is shifted down by one to undo the leading empty entry. A position past
            // the headers yields null and is ignored.
            var headerTitle = _adapter.FlattenedItemSource.OfType<string>().ToList().ElementAtOrDefault(args.Position - 1);
            if (headerTitle == null)
            {
                return;
            }

            // The header string is mapped back to its row in the flattened list so the list can
            // scroll it to the top.
            var selectionId = _adapter.FlattenedItemSource.IndexOf(headerTitle);
            _listView.SetSelectionFromTop(selectionId, 0);

            if (_listPoup != null)
            {
                _listPoup?.Dismiss();

                if (_listPoup.ListView != null)
                {
                    _listPoup.ListView.ItemClick -= ListViewOnItemClick;
                }
            }
        }

        /// <summary>
        /// Handles the item long click.
        /// </summary>
        /// <param name="item">The item.</param>
        private void OnItemLongClick(object item)
        {
            var product = item as ProductViewModel;
            // Long clicks on section headers are ignored.
            product?.OptionsCommand.Execute(null);
        }
    }
}
