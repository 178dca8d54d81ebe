/*
 * Draws a list of MultiBookIndexItem rows with its own GetView in place of the base one. A
 * recycled MvxListItemView is rebound to the new item; otherwise a fresh one is inflated from the
 * multi_book_index layout. After binding, the row's title colour, icon and activity overlay are
 * set by the item's subtype, so exercises and assets each get their own look.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System.Collections.Generic;
using System.Collections;

namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class MultiBooksLevel2SectionAdapter : MvxAdapter
    {
        public MultiBooksLevel2SectionAdapter(Context context) : base(context)
        {
        }

        public MultiBooksLevel2SectionAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
        {
        }

        public MultiBooksLevel2SectionAdapter(Context context, IMvxAndroidBindingContext bindingContext, IEnumerable items) : base(context, bindingContext)
        {
            ItemsSource = items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = GetRawItem(position) as MultiBookIndexItem;
            var inflatingView = convertView as MvxListItemView;

            // Reuse only happens when the recycled view is an MvxListItemView; an item of neither
            // subtype keeps the title colour, icon and overlay that the recycled view last had.
            if (inflatingView != null)
                BindBindableView(item, inflatingView);
            else
                inflatingView = new MvxListItemView(Context, this.BindingContext.LayoutInflater, item, Resource.Layout.multi_book_index);

            if (item is MultiBookExerciseIndexItem)
                BindMultiBookExerciseIndexItem(inflatingView, item as MultiBookExerciseIndexItem);
            else if (item is MultiBookAssetIndexItem)
                BindMultiBookAssetIndexItem(inflatingView, item as MultiBookAssetIndexItem);

            return inflatingView;
        }

        private void BindMultiBookExerciseIndexItem(View view, MultiBookExerciseIndexItem item)
        {
            view.FindViewById<TextView>(Resource.Id.Title).SetTextColor(Context.Resources.GetColorStateList(Resource.Color.ExerciseColorSelectorToText));
            // Resource id 0 clears any icon that a recycled asset row left in the ImageView.
            view.FindViewById<ImageView>(Resource.Id.ImageView).SetImageResource(0);
            view.FindViewById<ViewGroup>(Resource.Id.ActivityOverlay).Visibility = ViewStates.Gone;
        }

        private void BindMultiBookAssetIndexItem(View view, MultiBookAssetIndexItem item)
        {
            // Assets get a fixed black title, unlike the colour state list that exercises get.
            view.FindViewById<TextView>(Resource.Id.Title).SetTextColor(Context.Resources.GetColor(Android.Resource.Color.Black));
            view.FindViewById<ImageView>(Resource.Id.ImageView).SetImageResource(GetDrawableStuff(item.AssetType));
            view.FindViewById<ViewGroup>(Resource.Id.ActivityOverlay).Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Maps an asset type to its icon: Audio shares the video icon and EPUB uses the
        /// word-search icon. Any other type gives 0, which leaves the row without an icon.
        /// </summary>
        private int GetDrawableStuff(MultiBookAssetType assetType)
        {
            switch (assetType)
            {
                case MultiBookAssetType.Flipbook: return Resource.Drawable.icon_type_flipbook;
                case MultiBookAssetType.Video: return Resource.Drawable.icon_type_video;
                case MultiBookAssetType.MultipleChoice: return Resource.Drawable.icon_type_multiplechoice;
                case MultiBookAssetType.EPUB: return Resource.Drawable.icon_type_wordsearch;
                case MultiBookAssetType.Audio: return Resource.Drawable.icon_type_video;
                case MultiBookAssetType.SelfAssessment: return Resource.Drawable.icon_type_document;

                default: return 0;
            }
        }
    }
}
