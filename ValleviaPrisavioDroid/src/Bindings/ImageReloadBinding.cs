/*
 * Shows a cover from a bound file path, or a placeholder drawable when the path is null. The
 * ImageView holds the decoded bitmap, and disposing the binding recycles it and clears the view.
 */
using System;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Vallevia.Prisavio.Droid.Extensions;

namespace Vallevia.Prisavio.Droid.Bindings
{
    public class ImageReloadBinding : MvxAndroidTargetBinding
    {
        private bool _isResource;
        private ImageView _view;

        public ImageReloadBinding(View view)
            : base(view)
        {
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }
        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        protected async override void SetValueImpl(object target, object value)
        {
            _view = (ImageView)target;

            if (value == null){
                _isResource = true;
                _view.SetImageResource(Resource.Drawable.ic_cover_placeholder_01_big);
                // A background is added only when the view has none, so a background set in layout
                // or by an earlier call is kept.
                if (_view.Background == null){
                    _view.SetBackgroundResource(Resource.Drawable.cover_border);
                }
                return;
            }

            // The path is decoded with 600 by 821 passed as the target size.
            var bitmap = await ((string) value).DecodeSampleSizeFromFileAsync(600, 821);
            _view.SetImageBitmap(bitmap);
            _isResource = false;
            if (_view.Background == null){
                _view.SetBackgroundResource(Resource.Drawable.cover_border);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            // _view is set only once a value arrives, so disposing an unbound binding skips the
            // recycle. Clearing the drawable keeps the view from drawing a recycled bitmap.
            var bitmap = _view?.GetRecyclableBitmap();
            if (bitmap != null) {
                bitmap.Recycle();
                _view.SetImageDrawable(null);
            }

            base.Dispose(isDisposing);
        }
    }
}
