/*
 * MvvmCross list adapter whose third constructor takes the items and the row layout resource up
 * front and assigns them as ItemsSource and ItemTemplateId, so the base adapter binds each row
 * with that template. The other constructors leave both for callers to set.
 */
using Android.Content;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System;
using System.Collections;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class IndexSectionAdapter : MvxAdapter
    {
        public IndexSectionAdapter(Context context) : base(context)
        {
        }

        public IndexSectionAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
        {
        }

        public IndexSectionAdapter(Context context, IMvxAndroidBindingContext bindingContext, IEnumerable items, int layout) : base(context, bindingContext)
        {
            ItemsSource = items;
            ItemTemplateId = layout;
        }
    }
}
