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
    /// <summary>
    /// Index section adapter that switches each row between its normal and homework content.
    /// </summary>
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

        /// <summary>
        /// Null unless the binding context's data is a WorkBookIndexViewModel, in which case
        /// CreateBindableView throws.
        /// </summary>
        public WorkBookIndexViewModel ViewModel
        {
            get { return ((IMvxDataConsumer)BindingContext).DataContext as WorkBookIndexViewModel; }
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, int templateId)
        {
            var view = base.CreateBindableView(dataContext, templateId);

            var contentView = (view as ViewGroup).FindViewById(Resource.Id.itemContent);
            var homeworkView = (view as ViewGroup).FindViewById(Resource.Id.homeworkContent);
            // The mode is read only when a row view is created, so rows created earlier keep the
            // layout of the mode at that time.
            if (ViewModel.IsInHomeworkMode)
            {
                contentView.Visibility = ViewStates.Gone;
                homeworkView.Visibility = ViewStates.Visible;
            } else
            {
                contentView.Visibility = ViewStates.Visible;
                homeworkView.Visibility = ViewStates.Gone;
            }

            return view;
        }
    }
}
