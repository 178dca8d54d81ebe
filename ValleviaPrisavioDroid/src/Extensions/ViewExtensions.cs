/*
 * Helpers that change a view's background, layout weight, centring rule and typeface in place. The
 * layout helpers assign the changed parameters back to the view so the change takes effect. The
 * font helper reads a font asset path from the CustomFonts attributes.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Vallevia.Prisavio.Droid.Extensions
{
    /// <summary>
    /// Framework bug: http://stackoverflow.com/questions/20113552/backgrounddrawable-changes-viewgrouppadding-at-drawing-time
    /// </summary>
    public static class ViewExtensions
    {
        public static void SetBackgroundPreservePadding(this View view, Drawable background)
        {
            if (background == null){
                return;
            }

            //save
            var pl = view.PaddingLeft;
            var pr = view.PaddingRight;
            var pt = view.PaddingTop;
            var pb = view.PaddingBottom;

            //set
            try{
                // Setting a background drawable can replace the view's padding with the drawable's
                // own, so the saved values are put back. Any exception skips the restore silently.
                view.SetBackgroundDrawable(background);
                //restore
                view.SetPadding(pl, pt, pr, pb);
            } catch (Exception) { }
        }

        public static bool SetWeight(this View view, int weight)
        {
            var llp = view.LayoutParameters as LinearLayout.LayoutParams;
            if (llp != null){
                llp.Weight = weight;
                // Assigning the parameters back makes the view request a new layout with the
                // weight. A view without LinearLayout parameters returns false and is left
                // unchanged.
                view.LayoutParameters = llp;
                return true;
            } else{
                return false;
            }
        }

        public static void CenterInParentWithId(this View view, int parentId)
        {
            var rlp = new RelativeLayout.LayoutParams(view.LayoutParameters);
            rlp.AddRule(LayoutRules.CenterInParent, parentId);
            view.LayoutParameters = rlp;
        }

        public static void CenterInParentWithIdAndHorizontalMargin(this View view, int parentId, int margin)
        {
            // Unlike CenterInParentWithId, this edits the existing parameters, so the view must
            // already hold RelativeLayout parameters.
            var rlp = view.LayoutParameters as RelativeLayout.LayoutParams;
            rlp.AddRule(LayoutRules.CenterInParent, parentId);
            rlp.LeftMargin = margin;
            rlp.RightMargin = margin;
            view.LayoutParameters = rlp;
        }

        public static Typeface SetCustomFont(Context ctx, IAttributeSet attrs)
        {
            var a = ctx.ObtainStyledAttributes(attrs, Resource.Styleable.CustomFonts);
            var customFont = a.GetString(0);
            // The typed array is recycled once its first attribute, the asset path, has been read.
            a.Recycle();
            return SetCustomFont(ctx, customFont);
        }

        private static Typeface SetCustomFont(Context ctx, string asset)
        {
            try {
                return Typeface.CreateFromAsset(ctx.Assets, asset);
            } catch (Exception) {
                return null;
            }
        }
    }
}
