/*
 * A linear layout bound to an MvvmCross item source, whose adapter puts click and long-click
 * listeners on every item view and forwards that view's DataContext to the layout. The layout runs
 * the bound ItemClick or ItemLongClick command when CanExecute allows, marks a child as selected,
 * and then finds the clicked item's index in ItemsSource. It raises ClickOnView with the first
 * child of the row at that index. Both constructors that take a context wire the adapter's
 * delegates; the JNI constructor does not.
 */
using System;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Android.Views;
using Android.Util;
using Android.Database;
using Android.Widget;

namespace Vallevia.Prisavio.Droid.Views
{
	/// <summary>
	/// Copy of MvxLinearLayout which supports setting of custom adapter
	/// </summary>
	public class ExtendedMvxLinearLayout : MvxLinearLayout
	{
		public ExtendedMvxLinearLayout(Context context, IAttributeSet attrs) : 
		base(context, attrs, new BindableLinearLayoutAdapter(context))
		{
			(this.Adapter as BindableLinearLayoutAdapter).OnItemClick = OnItemClick;
			(this.Adapter as BindableLinearLayoutAdapter).OnItemLongClick = OnItemLongClick;
		}

		public ExtendedMvxLinearLayout(Context context, IAttributeSet attrs, BindableLinearLayoutAdapter adapter) : 
		base(context, attrs, adapter)
		{
			(this.Adapter as BindableLinearLayoutAdapter).OnItemClick = OnItemClick;
			(this.Adapter as BindableLinearLayoutAdapter).OnItemLongClick = OnItemLongClick;
		}

		public ExtendedMvxLinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
		{}

		public ICommand ItemClick
		{
			get;
			set;
		}

		public ICommand ItemLongClick
		{
			get;
			set;
		}

		/// <summary>
		/// Raised with the first child of the clicked row, and only when a handler is attached and
		/// ItemsSource is set.
		/// </summary>
		public event EventHandler<View> ClickOnView;

		/// <summary>
		/// Fires if a click on an item of the list was triggered
		/// </summary>
		/// <param name="item"></param>
		public void OnItemClick(object item)
		{
			// With no command bound, itemExecues stays true but nothing is executed. A bound
			// command runs only if CanExecute returns true for the item.
			bool itemExecues = true;
			if (this.ItemClick != null)
				itemExecues = this.ItemClick.CanExecute(item);

			if (itemExecues)
			{
				if (this.ItemClick != null)
					this.ItemClick.Execute(item);
			}

			// Asks the adapter for a view at position 0 with no convertView or parent, and marks
			// that view's first child as selected.
			var testChild0 = ((ViewGroup)Adapter.GetView(0,null, null)).GetChildAt(0);
			if (testChild0 != null)
				testChild0.Selected = true;

			if (ItemsSource != null && ClickOnView != null)
			{
				// Count the items numerically
				int itemIndex = -1;

				// Items are matched by reference. For ItemsSource [a, b, c] and item b, the loop
				// stops at index 1. itemIndex stays -1 only when the source is empty.
				foreach (var iterationItem in ItemsSource)
				{
					itemIndex++;

					if (iterationItem == item)
						break;
				}

				if (itemIndex >= 0)
				{
					// The layout's child views are taken to follow ItemsSource order, so the index
					// selects the clicked row, and the row's first child is passed on.
					var child0 = (GetChildAt(itemIndex) as ViewGroup).GetChildAt(0);
					if (child0 != null)
					{
						ClickOnView.Invoke(this, child0);
					}
				}
			}
		}

		/// <summary>
		/// Fires if a long click on an item of the list was triggered
		/// </summary>
		/// <param name="item"></param>
		public void OnItemLongClick(object item)
		{
			// Mirrors OnItemClick but uses the ItemLongClick command, and it raises the same
			// ClickOnView event.
			bool itemExecues = true;
			if (this.ItemLongClick != null)
				itemExecues = this.ItemLongClick.CanExecute(item);

			if (itemExecues)
			{
				if (this.ItemLongClick != null)
					this.ItemLongClick.Execute(item);
			}

			var testChild0 = ((ViewGroup)Adapter.GetView(0,null, null)).GetChildAt(0);
			if (testChild0 != null)
				testChild0.Selected = true;

			if (ItemsSource != null && ClickOnView != null)
			{
				// Count the items numerically
				int itemIndex = -1;

				foreach (var iterationItem in ItemsSource)
				{
					itemIndex++;

					if (iterationItem == item)
						break;
				}

				if (itemIndex >= 0)
				{
					var child0 = (GetChildAt(itemIndex) as ViewGroup).GetChildAt(0);
					if (child0 != null)
					{
						ClickOnView.Invoke(this, child0);
					}
				}
			}
		}

		/// <summary>
		/// Adapter which forwards clicks and long clicks on its item views
		/// </summary>
		public class BindableLinearLayoutAdapter : MvxAdapterWithChangedEvent, View.IOnClickListener,View.IOnLongClickListener
		{
			public delegate void ItemClickDelegate(object item);
			public ItemClickDelegate OnItemClick;
			public ItemClickDelegate OnItemLongClick;

			public BindableLinearLayoutAdapter(Context context)
				: base(context)
			{
			}

			/// <summary>
			/// Every view the base adapter returns gets this adapter as its click and long-click
			/// listener, so OnClick and OnLongClick receive the row view itself.
			/// </summary>
			protected override View GetView(int position, View convertView, ViewGroup parent, int templateId)
			{
				var view = base.GetView(position, convertView, parent, templateId);
				view.SetOnClickListener(this);
				view.SetOnLongClickListener(this);

				return view;
			}

			public void OnClick(View v)
			{
				// Only views that implement IMvxDataConsumer carry a DataContext to forward;
				// clicks on other views are ignored.
				var consumer = v as IMvxDataConsumer;
				if (consumer == null)
					return;

				if (this.OnItemClick != null)
					this.OnItemClick(consumer.DataContext);
			}

			public bool OnLongClick(View v)
			{
				var consumer = v as IMvxDataConsumer;
				if (consumer == null)
					return false;
				
				// The long click is reported as consumed only when a delegate handled it.
				// Returning false lets Android go on to deliver a normal click.
				if (this.OnItemLongClick != null)
				{
					this.OnItemLongClick(consumer.DataContext);
					return true;
				}
				return false;
			}
		}
	}
}
