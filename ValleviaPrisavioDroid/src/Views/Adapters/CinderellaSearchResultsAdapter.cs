/*
 * Renders the rows of a search result list: the MvvmCross base adapter builds and binds each row,
 * then GetView replaces the text of three TextViews with styled spannables. The path line joins
 * the result's Path entries and its Title with " > " separators and colours each level; the
 * snippet and the "Seite n" page label start uncoloured. All three then go through MarkOccurences,
 * which uses AllIndexesOf to find every case-insensitive, non-overlapping hit of the trimmed
 * search term and colours it.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class CinderellaSearchResultsAdapter : Cirrious.MvvmCross.Binding.Droid.Views.MvxAdapter
    {
        public CinderellaSearchResultsAdapter(Context context) : base(context)
        {
        }

        public CinderellaSearchResultsAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CinderellaSearchResultsAdapter(Context context, Cirrious.MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The base call inflates or reuses the row and binds it, so the spans set below
            // overwrite any text its bindings wrote; the row's data context must be a
            // WorkbookSearchResult or the cast throws.
            var view = base.GetView(position, convertView, parent);
            var model = (WorkbookSearchResult)(view as MvxListItemView).DataContext;

            var path = (view as ViewGroup).FindViewById<TextView>(Resource.Id.prisavio_cinderella_search_result_item_path);
            var snippet = (view as ViewGroup).FindViewById<TextView>(Resource.Id.prisavio_cinderella_search_result_item_description);
            var page = (view as ViewGroup).FindViewById<TextView>(Resource.Id.prisavio_cinderella_search_result_item_page);

            path.SetText(GetPathSpannable(model), TextView.BufferType.Spannable);
            snippet.SetText(GetDescriptionSpannable(model), TextView.BufferType.Spannable);
            page.SetText(GetPageSpannable(model), TextView.BufferType.Spannable);

            return view;
        }

        SpannableString GetPathSpannable(WorkbookSearchResult model)
        {
            // Path needs at least two entries so that, once Title is appended, the list has the
            // three parts that GetPathAsSpannableString indexes.
            var modelPath = model.Path.ToList();
            modelPath.Add(model.Title);

            var path_spannable = GetPathAsSpannableString(modelPath.ToArray());

            return MarkOccurences(path_spannable, model.SearchTerm);
        }

        SpannableString GetDescriptionSpannable(WorkbookSearchResult model)
        {
            var spannable = new SpannableString(model.Snippet);

            return MarkOccurences(spannable, model.SearchTerm);
        }

        /// <summary>
        /// Scans left to right and resumes after each hit, so matches never overlap: "aaaa" with
        /// "aa" gives 0 and 2, not 0, 1 and 2. An empty value returns no indexes, which also keeps
        /// the loop from stepping by 0 and never ending.
        /// </summary>
        public static List<int> AllIndexesOf(string str, string value)
        {
            var indexes = new List<int>();

            if (string.IsNullOrEmpty(value))
                return indexes;

            for (int index = 0; ; index += value.Length)
            {
                index = str.IndexOf(value, index);
                if (index == -1)
                    return indexes;

                indexes.Add(index);
            }
        }

        SpannableString GetPageSpannable(WorkbookSearchResult model)
        {
            var pageNumber = model.Page.ToString();

            // The search term is matched against this whole label, so a term that appears in the
            // prefix is highlighted there too.
            var spannable = new SpannableString("Seite " + pageNumber);

            return MarkOccurences(spannable, model.SearchTerm);
        }

        SpannableString MarkOccurences(SpannableString spannable, string searchTerm)
        {
            // Both sides are lowercased so matching ignores case, and the term is trimmed so
            // spaces around the query don't block a match; each span's length uses the same
            // trimmed length.
            var indices = AllIndexesOf(spannable.ToString().ToLower(), searchTerm.Trim().ToLower());

            foreach (var index in indices)
            {
                spannable.SetSpan(new ForegroundColorSpan(Context.Resources.GetColor(Resource.Color.ErrorTextColor)), index, index + searchTerm.Trim().Length, SpanTypes.ExclusiveExclusive);
            }

            return spannable;
        }

        SpannableString GetPathAsSpannableString(string[] path)
        {
            const string separator = " > ";

            var path_spannable = new SpannableString(string.Join(separator, path));

            int gradeStart = 0;
            // Offsets for "5 > Math > Ch1": part 0 spans 0-1, the first separator 1-4, part 1 4-8,
            // the second separator 8-11 and part 2 11-14; any entries after the third get no
            // colour.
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
