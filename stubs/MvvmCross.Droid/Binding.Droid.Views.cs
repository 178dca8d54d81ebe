// Stand-in for MvvmCross 3 (Cirrious.MvvmCross.Binding.Droid.Views): adapters whose rows are
// MvxListItemViews whose templates are bound to the items, list and grid views with item click
// commands, and the linear layout that holds one row per item. Nothing draws.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.ExtensionMethods;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public interface IMvxListItemView : IMvxDataConsumer
    {
        int TemplateId { get; }
    }

    /// <summary>A row: the template inflated into it, bound to its data context.</summary>
    public class MvxListItemView : FrameLayout, IMvxListItemView, IMvxBindingContextOwner
    {
        /// <summary>
        /// The layoutInflater argument is ignored in this stub, and the template is inflated
        /// through an inflater taken from the context. MvvmCross hands the given inflater to the
        /// row's binding context instead.
        /// </summary>
        public MvxListItemView(Context context, LayoutInflater layoutInflater, object dataContext, int templateId)
            : base(context)
        {
            TemplateId = templateId;
            BindingContext = new MvxAndroidBindingContext(context, dataContext);
            this.BindingInflate(templateId, this);
        }

        public int TemplateId { get; private set; }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }
    }

    public interface IMvxAdapter : IListAdapter
    {
        IEnumerable ItemsSource { get; set; }
        int ItemTemplateId { get; set; }
        int GetPosition(object value);
        object GetRawItem(int position);
    }

    public class MvxAdapter : BaseAdapter, IMvxAdapter
    {
        private IEnumerable _itemsSource;
        private int _itemTemplateId;

        public MvxAdapter(Context context)
            : this(context, new MvxAndroidBindingContext(context, null))
        {
        }

        public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext;
        }

        protected MvxAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected Context Context { get; private set; }

        protected IMvxAndroidBindingContext BindingContext { get; private set; }

        /// <summary>A collection that notifies changes refreshes the adapter.</summary>
        public virtual IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                var old = _itemsSource as INotifyCollectionChanged;
                if (old != null)
                {
                    old.CollectionChanged -= OnItemsSourceCollectionChanged;
                }

                _itemsSource = value;
                var added = value as INotifyCollectionChanged;
                if (added != null)
                {
                    added.CollectionChanged += OnItemsSourceCollectionChanged;
                }

                NotifyDataSetChanged();
            }
        }

        public int ItemTemplateId
        {
            get { return _itemTemplateId; }
            set
            {
                _itemTemplateId = value;
                NotifyDataSetChanged();
            }
        }

        public override int Count
        {
            get { return _itemsSource == null ? 0 : _itemsSource.Count(); }
        }

        public virtual object GetRawItem(int position)
        {
            return _itemsSource.ElementAt(position);
        }

        public virtual int GetPosition(object item)
        {
            return _itemsSource == null ? -1 : _itemsSource.GetPosition(item);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // In this stub this is null for every position, so callers of GetItem never see the
            // item. MvvmCross wraps the raw item from GetRawItem in a Java object and returns
            // that.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, ItemTemplateId);
        }

        protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            return GetBindableView(convertView, GetRawItem(position), templateId);
        }

        /// <summary>A row of the same template is rebound to the item, else a new one is made.</summary>
        protected virtual View GetBindableView(View convertView, object dataContext, int templateId)
        {
            var row = convertView as IMvxListItemView;
            if (row != null && row.TemplateId == templateId)
            {
                BindBindableView(dataContext, row);
                return convertView;
            }

            return (View)CreateBindableView(dataContext, templateId);
        }

        protected virtual IMvxListItemView CreateBindableView(object dataContext, int templateId)
        {
            return new MvxListItemView(Context, BindingContext.LayoutInflater, dataContext, templateId);
        }

        protected virtual void BindBindableView(object source, IMvxListItemView viewToUse)
        {
            viewToUse.DataContext = source;
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            NotifyDataSetChanged();
        }
    }

    public class MvxAdapterWithChangedEvent : MvxAdapter
    {
        public MvxAdapterWithChangedEvent(Context context)
            : base(context)
        {
        }

        public event EventHandler<NotifyCollectionChangedEventArgs> DataSetChanged;

        public override void NotifyDataSetChanged()
        {
            base.NotifyDataSetChanged();
            var handler = DataSetChanged;
            if (handler != null)
            {
                handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
    }

    /// <summary>Item clicks run the ItemClick/ItemLongClick commands with the clicked item.</summary>
    public class MvxListView : ListView
    {
        public MvxListView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(attrs);
            Adapter = adapter;
            base.ItemClick += (sender, args) => MvxItemCommands.Execute(ItemClick, Adapter, args.Position);
            base.ItemLongClick += (sender, args) => args.Handled = MvxItemCommands.Execute(ItemLongClick, Adapter, args.Position);
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set { base.Adapter = value; }
        }

        public IEnumerable ItemsSource
        {
            get { return Adapter.ItemsSource; }
            set { Adapter.ItemsSource = value; }
        }

        public int ItemTemplateId
        {
            get { return Adapter.ItemTemplateId; }
            set { Adapter.ItemTemplateId = value; }
        }

        public new ICommand ItemClick { get; set; }

        public new ICommand ItemLongClick { get; set; }
    }

    /// <summary>Item clicks run the ItemClick/ItemLongClick commands with the clicked item.</summary>
    public class MvxGridView : GridView
    {
        public MvxGridView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(attrs);
            Adapter = adapter;
            base.ItemClick += (sender, args) => MvxItemCommands.Execute(ItemClick, Adapter, args.Position);
            base.ItemLongClick += (sender, args) => args.Handled = MvxItemCommands.Execute(ItemLongClick, Adapter, args.Position);
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set { base.Adapter = value; }
        }

        public IEnumerable ItemsSource
        {
            get { return Adapter.ItemsSource; }
            set { Adapter.ItemsSource = value; }
        }

        public int ItemTemplateId
        {
            get { return Adapter.ItemTemplateId; }
            set { Adapter.ItemTemplateId = value; }
        }

        public new ICommand ItemClick { get; set; }

        public new ICommand ItemLongClick { get; set; }
    }

    /// <summary>The item template a layout names: local:MvxItemTemplate="@layout/name".</summary>
    internal static class MvxAttributeHelpers
    {
        public static int ReadListItemTemplateId(IAttributeSet attrs)
        {
            return attrs == null ? 0 : attrs.GetAttributeResourceValue("http://schemas.android.com/apk/res-auto", "MvxItemTemplate", 0);
        }
    }

    internal static class MvxItemCommands
    {
        public static bool Execute(ICommand command, IMvxAdapter adapter, int position)
        {
            if (command == null || adapter == null)
            {
                return false;
            }

            var item = adapter.GetRawItem(position);
            if (!command.CanExecute(item))
            {
                return false;
            }

            command.Execute(item);
            return true;
        }
    }

    /// <summary>Holds one child per item, rebuilt whenever the adapter's data changes.</summary>
    public class MvxLinearLayout : LinearLayout
    {
        private MvxAdapterWithChangedEvent _adapter;

        public MvxLinearLayout(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapterWithChangedEvent(context))
        {
        }

        public MvxLinearLayout(Context context, IAttributeSet attrs, MvxAdapterWithChangedEvent adapter)
            : base(context, attrs)
        {
            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(attrs);
            Adapter = adapter;
        }

        protected MvxLinearLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public MvxAdapterWithChangedEvent Adapter
        {
            get { return _adapter; }
            set
            {
                if (_adapter != null)
                {
                    _adapter.DataSetChanged -= OnDataSetChanged;
                }

                _adapter = value;
                if (_adapter != null)
                {
                    _adapter.DataSetChanged += OnDataSetChanged;
                }

                OnDataSetChanged(this, null);
            }
        }

        public IEnumerable ItemsSource
        {
            get { return _adapter.ItemsSource; }
            set { _adapter.ItemsSource = value; }
        }

        public int ItemTemplateId
        {
            get { return _adapter.ItemTemplateId; }
            set { _adapter.ItemTemplateId = value; }
        }

        private void OnDataSetChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            RemoveAllViews();
            for (var position = 0; _adapter != null && position < _adapter.Count; position++)
            {
                AddView(_adapter.GetView(position, null, this));
            }
        }
    }
}
