/*
 * Two ViewPager subclasses that pass each constructor straight to the base class. This includes
 * the JNI handle constructor that Xamarin.Android uses to wrap an existing Java object.
 * SlowViewPager also stores a scroll duration factor that starts at 1; ToggleableViewPager adds no
 * members.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;

namespace Vallevia.Prisavio.Droid.Views
{
    /// <summary>
    /// Pager whose page change animation can be slowed down by a factor (1 = normal speed).
    /// </summary>
    public class SlowViewPager : ViewPager
    {
        public SlowViewPager(Context context) : base(context)
        {
        }

        public SlowViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SlowViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public double ScrollDurationFactor { get; private set; } = 1;

        public void SetScrollDurationFactor(double factor)
        {
            // Any value is stored as given, including zero or negative ones.
            ScrollDurationFactor = factor;
        }
    }

    /// <summary>
    /// The page pager of the reader.
    /// </summary>
    public class ToggleableViewPager : ViewPager
    {
        public ToggleableViewPager(Context context) : base(context)
        {
        }

        public ToggleableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ToggleableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
