/*
 * Text field that treats a finger lifted over the icon strip at its right edge as a tap on the
 * icon and passes it to the subclass's IconWasTapped; every other touch gets the normal EditText
 * handling.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Vallevia.Prisavio.Droid.DecorEditTexts
{
    /// <summary>
    /// Text field with an icon at its end; a tap on the icon calls IconWasTapped.
    /// </summary>
    public abstract class DecorationEditText : EditText
    {
        protected DecorationEditText(Context context) : base(context)
        {
        }

        protected DecorationEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected DecorationEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected Drawable DecorIcon { get; } = new ColorDrawable();

        protected abstract void IconWasTapped();

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The tap zone starts DecorIcon's width in from the right padding, e.g. width 400,
            // padding 16 and icon 48 give x >= 336; returning true without calling base keeps
            // EditText from also handling that Up.
            if (e.Action == MotionEventActions.Up && e.GetX() >= Width - PaddingRight - DecorIcon.IntrinsicWidth)
            {
                IconWasTapped();
                return true;
            }

            return base.OnTouchEvent(e);
        }
    }
}
