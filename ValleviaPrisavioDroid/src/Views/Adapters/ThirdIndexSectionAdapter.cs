/*
 * Extends the index section adapter so each row switches between its normal content and a homework
 * panel. The mode comes from IsInHomeworkMode on the WorkBookIndexViewModel that is the binding
 * context's data context. ApplyMode sets it both when a row is created and when a row is rebound.
 */
using System;

using Android.Content;
using Android.Views;
using System.Collections.ObjectModel;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Cirrious.CrossCore.Core;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class ThirdIndexSectionAdapter : IndexSectionAdapter
    {
        public ThirdIndexSectionAdapter(Context context) : base(context)
        {
        }

        public ThirdIndexSectionAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
        {
        }

        public ThirdIndexSectionAdapter(Context context, IMvxAndroidBindingContext bindingContext, ObservableCollection<WorkbookIndexCellItem> items, int layout) : base(context, bindingContext, items, layout)
        {
        }

        public WorkBookIndexViewModel ViewModel
        {
            // The binding context's data context must be a WorkBookIndexViewModel; otherwise this
            // is null and ApplyMode cannot read the mode.
            get { return ((IMvxDataConsumer)BindingContext).DataContext as WorkBookIndexViewModel; }
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, int templateId)
        {
            var view = base.CreateBindableView(dataContext, templateId);

            ApplyMode(view as ViewGroup);

            return view;
        }

        protected override void BindBindableView(object source, IMvxListItemView viewToUse)
        {
            // The base binding runs first, so the visibility set next applies to a row already
            // bound to its new item.
            base.BindBindableView(source, viewToUse);
            ApplyMode(viewToUse as ViewGroup);
        }

        private void ApplyMode(ViewGroup view)
        {
            // Each row layout must contain both itemContent and homeworkContent; after this runs,
            // exactly one of the two is visible.
            var contentView = view.FindViewById(Resource.Id.itemContent);
            var homeworkView = view.FindViewById(Resource.Id.homeworkContent);
            // The mode is read whenever a row view is created or rebound, so recycled rows
            // follow the current mode.
            if (ViewModel.IsInHomeworkMode)
            {
                contentView.Visibility = ViewStates.Gone;
                homeworkView.Visibility = ViewStates.Visible;
            } else
            {
                contentView.Visibility = ViewStates.Visible;
                homeworkView.Visibility = ViewStates.Gone;
            }
        }
    }
}
