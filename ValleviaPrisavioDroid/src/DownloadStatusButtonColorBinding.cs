/*
 * Maps a bool from the view model to a TextView's text color in one direction only, choosing one
 * fixed color for true and another for false.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;

namespace Vallevia.Prisavio.Droid
{
    public class DownloadStatusButtonColorBinding : MvxAndroidTargetBinding
    {
        private readonly View _view;

        public DownloadStatusButtonColorBinding(View view)
            : base(view)
        {
            _view = view;
        }

        public override System.Type TargetType
        {
            get { return typeof (bool); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            var txtView = target as TextView;

            // The value is unboxed directly, so it must be a non-null bool. The target must be a
            // TextView, such as a Button, or txtView is null.
            if ((bool) value)
            {
                txtView.SetTextColor(Color.ParseColor("#0076FF"));
            }
            else
            {
                txtView.SetTextColor(Color.ParseColor("#A8C5EB"));
            }
        }
    }
}
