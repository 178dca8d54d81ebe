/*
 * A view that holds a progress value and asks to be redrawn whenever that value changes.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Vallevia.Prisavio.Droid.Views
{
    /// <summary>
    /// A progress ring from 0 to 100.
    /// </summary>
    public class DonutProgress : View
    {
        public DonutProgress(Context context) : base(context)
        {
        }

        public DonutProgress(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DonutProgress(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public int Progress { get; private set; }

        public void SetProgress(int progress)
        {
            // Values outside 0 to 100 are clamped to the nearest end. For example,
            // SetProgress(150) stores 100 and SetProgress(-5) stores 0.
            Progress = Math.Max(0, Math.Min(100, progress));
            Invalidate();
        }
    }
}
