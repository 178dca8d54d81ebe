/*
 * Pushes a bound integer into one of three progress view types, one way from view model to view.
 * The value is turned into text and parsed, then given to the first supported view type the target
 * matches.
 */
using System;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Vallevia.Prisavio.Droid.Views;

namespace Vallevia.Prisavio.Droid.Bindings
{
    public class DonutProgressBinding : MvxAndroidTargetBinding
    {
        private readonly View _view;
        public DonutProgressBinding(View view)
          : base(view)
        {
            _view = view;
        }

        public override Type TargetType{
            get { return typeof(int); }
        }

        public override MvxBindingMode DefaultMode{
            get { return MvxBindingMode.OneWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            int progress;
            // Parsing goes through ToString, so 42 or "42" gives 42. A value of 42.5 or "abc"
            // fails the parse and leaves progress at 0.
            int.TryParse(value.ToString(), out progress);
            if (_view is DonutProgress) {
                ((DonutProgress)_view).SetProgress(progress);
                return;
            }
            if (_view is DonutDownloadProgress){
                ((DonutDownloadProgress)_view).SetProgress(progress);
                return;
            }
            if (_view is ProgressBar){
                ((ProgressBar)_view).Progress = progress;
            }
        }
    }
}
