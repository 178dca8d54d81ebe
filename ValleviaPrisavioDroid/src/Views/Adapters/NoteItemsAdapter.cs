/*
 * Lists note cells from a WorkBooNoteCellItem collection using the cv_item_notes row layout. Once
 * the base adapter has created or rebound a row, the TVTitle text is replaced by the cell's Path
 * drawn as a coloured breadcrumb. Both the creation path and the reuse path show the styled title
 * over whatever the bindings wrote.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Java.Lang;
using System;
using System.Collections.ObjectModel;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class NoteItemsAdapter : MvxAdapter
    {
        public NoteItemsAdapter(Context context) : base(context)
        {
        }

        public NoteItemsAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NoteItemsAdapter(Context context, IMvxAndroidBindingContext bindingContext, ObservableCollection<WorkBooNoteCellItem> items) : base(context, bindingContext)
        {
            ItemsSource = items;
            ItemTemplateId = Resource.Layout.cv_item_notes;
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, int templateId)
        {
            // Runs when a new row view is made; the data context must be a WorkBooNoteCellItem or
            // the cast throws.
            var view = base.CreateBindableView(dataContext, templateId);
            var cvm = (WorkBooNoteCellItem)dataContext;
            var spannable = GetSpannable(cvm.Path);

            (view as ViewGroup)
                .FindViewById<TextView>(Resource.Id.TVTitle)
                .SetText(spannable, TextView.BufferType.Spannable);
            return view;
        }

        protected override View GetBindableView(View convertView, object dataContext, int templateId)
        {
            // Handles rows handed back for reuse and sets the title again for the new item, so the
            // text and spans of the previous item are replaced.
            var view = base.GetBindableView(convertView, dataContext, templateId);
            var cvm = (WorkBooNoteCellItem)dataContext;
            view.FindViewById<TextView>(Resource.Id.TVTitle)
                .SetText(GetSpannable(cvm.Path), TextView.BufferType.Spannable);
            return view;
        }

        /// <summary>
        /// Requires at least three path parts: parts 0 and 1 are coloured green, both separators
        /// light grey and part 2 black, while any later parts keep the default colour. For ["7",
        /// "Bio", "Cells"] the text is "7 &gt; Bio &gt; Cells", with part 1 at 4-7, the second
        /// separator at 7-10 and part 2 at 10-15.
        /// </summary>
        SpannableString GetSpannable(string[] path)
        {
            const string separator = " > ";

            var path_spannable = new SpannableString(string.Join(separator, path));

            int gradeStart = 0;
            int gradeEnd = path[0].Length;

            int seriesStart = path[0].Length + separator.Length;

            int separatorStart2 = path[0].Length + path[1].Length + separator.Length;

            int titleStart = path[0].Length + path[1].Length + separator.Length + separator.Length;

            path_spannable.SetSpan(new ForegroundColorSpan(Context.Resources.GetColor(Resource.Color.JungleGreen)), gradeStart, path[0].Length, SpanTypes.ExclusiveExclusive);
            path_spannable.SetSpan(new ForegroundColorSpan(Color.LightGray), gradeEnd, gradeEnd + separator.Length, SpanTypes.ExclusiveExclusive);

            path_spannable.SetSpan(new ForegroundColorSpan(Context.Resources.GetColor(Resource.Color.JungleGreen)), seriesStart, seriesStart + path[1].Length, SpanTypes.ExclusiveExclusive);
            path_spannable.SetSpan(new ForegroundColorSpan(Color.LightGray), separatorStart2, separatorStart2 + separator.Length, SpanTypes.ExclusiveExclusive);

            path_spannable.SetSpan(new ForegroundColorSpan(Color.Black), titleStart, titleStart + path[2].Length, SpanTypes.ExclusiveExclusive);

            return path_spannable;
        }
    }
}
