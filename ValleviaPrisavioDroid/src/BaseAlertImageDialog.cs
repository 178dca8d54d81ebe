/*
 * Extends the base alert dialog by putting a drawable chosen by the subclass into the layout's
 * image view. Apart from that, the dialog is built as in BaseAlertDialog, including the
 * CloseOnDismiss check.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public abstract class BaseAlertImageDialog : BaseAlertDialog
    {
        /// <summary>
        /// Drawable resource id shown in ImgAppInfoAlertDialogImage; each subclass supplies its
        /// own.
        /// </summary>
        protected abstract int ImageId { get; }

        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            RetainInstance = true;
            EnsureBindingContextSet(savedInstanceState);
            eb = this.BindingInflate(Resource.Layout.AppInfoAlertDialog, null);
            // This is the same layout BaseAlertDialog inflates, so it must contain this image
            // view; if it doesn't, FindViewById returns null and this call fails.
            eb.FindViewById<ImageView>(Resource.Id.ImgAppInfoAlertDialogImage).SetImageResource(ImageId);
            var dialogBuilder =
                new AlertDialog.Builder(Activity);
            dialogBuilder.SetView(eb);

            var dialog = dialogBuilder.Create();
            if (!CloseOnDismiss)
            {
                dialog.SetCancelable(false);
                dialog.SetCanceledOnTouchOutside(false);
                dialog.SetOnKeyListener(new IgnoreBackButtonDialogKeyListener());
            }
            return dialog;
        }
    }
}
