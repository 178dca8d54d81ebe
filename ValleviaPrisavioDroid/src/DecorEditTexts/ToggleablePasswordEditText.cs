/*
 * A password field whose decoration icon switches the text between masked and visible on each tap,
 * dimming the icon while the text is shown.
 */
using Android.Util;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Runtime;

namespace Vallevia.Prisavio.Droid.DecorEditTexts
{
    public class ToggleablePasswordEditText : DecorationEditText
    {
        public ToggleablePasswordEditText(Context context)
            : base(context)
        {
        }

        public ToggleablePasswordEditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ToggleablePasswordEditText(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        protected override void IconWasTapped()
        {
            // The current transformation holds the state, so masked text becomes plain single-line
            // display and anything else goes back to masking.
            if (this.TransformationMethod is PasswordTransformationMethod)
            {
                // Alpha 120 of 255 marks the revealed state, and full alpha marks masked text.
                this.DecorIcon.SetAlpha(120);
                this.TransformationMethod = new SingleLineTransformationMethod();
            }
            else
            {
                this.DecorIcon.SetAlpha(255);
                this.TransformationMethod = new PasswordTransformationMethod();
            }
        }
    }
}
