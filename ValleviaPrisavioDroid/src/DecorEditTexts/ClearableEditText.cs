/*
 * An edit text whose decoration icon, handled by the DecorationEditText base, clears the entered
 * text when tapped.
 */
using Android.Content;
using Android.Util;

namespace Vallevia.Prisavio.Droid.DecorEditTexts
{
    public class ClearableEditText : DecorationEditText
    {
        public ClearableEditText(Context context)
            : base(context)
        {
        }

        public ClearableEditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ClearableEditText(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// The base calls this on each icon tap, and any content is replaced with an empty string.
        /// </summary>
        protected override void IconWasTapped()
        {
            this.Text = string.Empty;
        }
    }
}
