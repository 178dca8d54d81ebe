/*
 * Extension helpers for views. ImageViewExtensions release the bitmap behind an ImageView's
 * BitmapDrawable and log failures through Mvx.Trace instead of throwing. ViewInjector fills fields
 * marked with InjectViewAttribute: it looks up each attribute's resource id in an activity,
 * support fragment or dialog, then assigns the found view by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;

namespace Vallevia.Prisavio.Droid
{
    public static class ImageViewExtensions
    {
        public static void RecycleBitmap(this ImageView iv, bool triggerGC = true)
        {
            try
            {
                // A null view, or a drawable that is not a BitmapDrawable, makes this a no-op. The
                // drawable stays on the view after Recycle, unlike with RecycleBitmapAndSetNull.
                if (iv != null && iv.Drawable != null && iv.Drawable is BitmapDrawable)
                {
                    var drawable = (BitmapDrawable) iv.Drawable;
                    if (drawable != null && drawable.Bitmap != null)
                    {
                        drawable.Bitmap.Recycle();
                        if (triggerGC)
                        {
                            // With triggerGC left at its default, a full collection is forced
                            // after every recycled bitmap.
                            GC.Collect();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Mvx.Trace("ImageViewExtensions RecycleBitmap: " + e.Message);
            }
        }

        /// <summary>
        /// Returns the bitmap behind a BitmapDrawable. It returns null for a null view, for any
        /// other drawable type, or when an exception occurs, which is only traced.
        /// </summary>
        public static Bitmap GetRecyclableBitmap(this ImageView iv)
        {
            try
            {
                if (iv != null && iv.Drawable != null && iv.Drawable is BitmapDrawable)
                {
                    var drawable = (BitmapDrawable) iv.Drawable;
                    if (drawable != null && drawable.Bitmap != null)
                    {
                        return drawable.Bitmap;
                    }
                }
            }
            catch (Exception e)
            {
                Mvx.Trace("ImageViewExtensions GetRecyclableBitmap: " + e.Message);
            }
            return null;
        }

        public static void RecycleBitmapAndSetNull(this ImageView iv)
        {
            // Also works on a null ImageView, because GetRecyclableBitmap returns null for it. The
            // drawable is cleared only when a bitmap was found, and a bitmap that is already
            // recycled is not recycled again.
            Bitmap bitmap = iv.GetRecyclableBitmap();
            if (bitmap != null)
            {
                if (!bitmap.IsRecycled)
                {
                    bitmap.Recycle();
                }
                iv.SetImageDrawable(null);
            }
        }
    }

    public static class ViewInjector
    {
        public static void AutoInjectViews(this Activity activity)
        {
            // GetFields with NonPublic and Instance finds private and protected instance fields of
            // the runtime type. It does not find private fields declared on base classes, and
            // public fields are skipped.
            var autoViews = activity.GetType()
                .GetFields(System.Reflection.BindingFlags.NonPublic |
                           System.Reflection.BindingFlags.Instance)
                .Where(x => x.IsDefined(typeof (InjectViewAttribute)));
            foreach (var view in autoViews)
            {
                var attribute = view.GetCustomAttribute<InjectViewAttribute>(false);
                var foundView = activity.FindViewById(attribute.ResourceId);
                // The field's type must accept the found view, or SetValue throws; an id that is
                // not found stores null. Call this after the content view is set, so that
                // FindViewById can reach the ids.
                view.SetValue(activity, foundView);
            }
        }

        public static void AutoInjectViews(this Android.Support.V4.App.Fragment fragment)
        {
            var autoViews = fragment.GetType()
                .GetFields(System.Reflection.BindingFlags.NonPublic |
                           System.Reflection.BindingFlags.Instance)
                .Where(x => x.IsDefined(typeof (InjectViewAttribute)));
            foreach (var view in autoViews)
            {
                var attribute = view.GetCustomAttribute<InjectViewAttribute>(false);
                // fragment.View is null until the fragment's view has been created, so this must
                // run after that point.
                var foundView = fragment.View.FindViewById(attribute.ResourceId);
                view.SetValue(fragment, foundView);
            }
        }

        public static void AutoInjectViews(this Dialog dialog)
        {
            var autoViews = dialog.GetType()
                .GetFields(System.Reflection.BindingFlags.NonPublic |
                           System.Reflection.BindingFlags.Instance)
                .Where(x => x.IsDefined(typeof (InjectViewAttribute)));
            foreach (var view in autoViews)
            {
                var attribute = view.GetCustomAttribute<InjectViewAttribute>(false);
                var foundView = dialog.FindViewById(attribute.ResourceId);
                view.SetValue(dialog, foundView);
            }
        }
    }


    [AttributeUsage(AttributeTargets.Field)]
    public class InjectViewAttribute : Attribute
    {
        /// <summary>
        /// Android view id that ViewInjector passes to FindViewById for the marked field.
        /// </summary>
        public readonly int ResourceId;

        public InjectViewAttribute(int resourceId)
        {
            ResourceId = resourceId;
        }
    }
}
