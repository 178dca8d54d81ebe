// Stand-in for com.refractored.fab (FloatingActionButton): a plain image button; nothing draws.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace com.refractored.fab
{
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context)
            : base(context)
        {
        }

        public FloatingActionButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
