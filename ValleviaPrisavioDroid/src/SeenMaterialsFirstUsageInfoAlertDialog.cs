/*
 * Shows the SeenMaterialsFirstUsageInfoAlertDialog layout, using the same steps as BaseAlertDialog
 * but with its own layout.
 */
using Android.App;
using Android.Content;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public class SeenMaterialsFirstUsageInfoAlertDialog : BaseAlertDialog
    {
        /// <summary>
        /// Hides the base field. Because this value is true, OnCreateDialog here leaves the dialog
        /// cancellable, but the inherited OnDismiss still reads the base field, which is false, so
        /// base.OnDismiss is not called.
        /// </summary>
        public bool CloseOnDismiss = true;

        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            RetainInstance = true;
            EnsureBindingContextSet(savedInstanceState);
            eb = this.BindingInflate(Resource.Layout.SeenMaterialsFirstUsageInfoAlertDialog, null);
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
