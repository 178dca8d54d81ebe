using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Vallevia.Prisavio.Droid
{
    /// <summary>
    /// Screen sizes, fullscreen and keyboard actions shared by the views.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Device models (Build.Model) on which cover images appear without fading in.
        /// </summary>
        public static readonly IList<string> FadeAnimationsBlackList = new List<string>();

        public static BuildVersionCodes SdkVersion
        {
            get { return Build.VERSION.SdkInt; }
        }

        public static int DpToPx(Context context, float dp)
        {
            return (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, context.Resources.DisplayMetrics));
        }

        public static float PxToDp(Context context, float px)
        {
            return px / context.Resources.DisplayMetrics.Density;
        }

        public static DisplayMetrics GetDisplayMetrics(Activity activity)
        {
            return activity.Resources.DisplayMetrics;
        }

        // Android's "smallest width 600dp" is where tablet layouts begin.
        public static bool IsTablet(Context context)
        {
            return context.Resources.Configuration.SmallestScreenWidthDp >= 600;
        }

        /// <summary>
        /// One cover column per 160 dp of screen width, at least two.
        /// </summary>
        public static int GridColumnCount(Activity activity)
        {
            return Math.Max(2, activity.Resources.Configuration.ScreenWidthDp / 160);
        }

        public static void DisableFullscreen(Activity activity)
        {
            activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
        }

        /// <summary>
        /// In multi-window mode (Android 7 and later) the app shares the screen and keeps its
        /// status bar.
        /// </summary>
        public static void EnableFullscreenIfNotInMultiWindow(Activity activity)
        {
            if (SdkVersion >= BuildVersionCodes.N && activity.IsInMultiWindowMode)
            {
                return;
            }

            activity.Window.AddFlags(WindowManagerFlags.Fullscreen);
        }

        /// <summary>
        /// The keyboard's action key reads label and sends Go.
        /// </summary>
        public static void SetImeActions(EditText editText, string label)
        {
            editText.ImeOptions = ImeAction.Go;
            editText.SetImeActionLabel(label, ImeAction.Go);
        }

        /// <summary>
        /// Go, Done and the Enter key of a hardware keyboard (ImeNull) count as enter.
        /// </summary>
        public static bool IsImeActionEnter(ImeAction actionId)
        {
            return actionId == ImeAction.Go || actionId == ImeAction.Done || actionId == ImeAction.ImeNull;
        }
    }
}
