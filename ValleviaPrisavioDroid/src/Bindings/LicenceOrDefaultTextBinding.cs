/*
 * Sets a TextView's text from a bound string. The part between <#ff0000> and </#ff0000> is
 * coloured red and the markers are removed. Text without the colour code is set as it is, and null
 * or blank text clears the view.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Java.Lang;

namespace Vallevia.Prisavio.Droid.Bindings
{
    /// <summary>
    /// Some texts mey contain markdown. 
    /// </summary>
    public class LicenceOrDefaultTextBinding : MvxAndroidTargetBinding
    {
        public LicenceOrDefaultTextBinding(View view) : base(view)
        {
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }


        protected override void SetValueImpl(object target, object value)
        {
            var textView = (TextView)target;
            var valueStr = (string) value;

            if (value == null || string.IsNullOrWhiteSpace(valueStr)) {
                textView.Text = string.Empty;
                return;
            }

            const string color = "#ff0000";
            if (valueStr.Contains(color)){
                int startIndex = 0;
                int endIndex = valueStr.IndexOf("<" + color + ">");
                // Both indexes refer to the cleaned string: the closing marker's position minus
                // the opening marker's length. For "Ab<#ff0000>cd</#ff0000>" the opening marker is
                // 9 characters long, endIndex is 2 and endIndex1 is 13 - 9 = 4, so "cd" in "Abcd"
                // turns red.
                int endIndex1 = valueStr.IndexOf("</" + color + ">") - ("<" + color + ">").Length;

                var forgroundColorSpan = new ForegroundColorSpan(Color.ParseColor(color));
                var modifiedFullText = new Android.Text.SpannableString(CleanFromColorMarkdown(valueStr, color));

                var customForegroundColorSpan = new ForegroundColorSpan(new Color(textView.CurrentTextColor));
                // Text before the marker keeps the view's current text colour.
                modifiedFullText.SetSpan(customForegroundColorSpan, startIndex, endIndex, SpanTypes.ExclusiveExclusive);
                modifiedFullText.SetSpan(forgroundColorSpan, endIndex, endIndex1, SpanTypes.ExclusiveExclusive);

                textView.SetText(modifiedFullText, TextView.BufferType.Spannable);
            } else{
                textView.Text = valueStr;
            }
        }


        private string CleanFromColorMarkdown(string str, string color)
        {
            return str.Replace("<" + color + ">", string.Empty).Replace("</" + color + ">", string.Empty);
        }
    }
}
