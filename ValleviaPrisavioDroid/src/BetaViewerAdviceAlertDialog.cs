/*
 * Shows the BetaViewerAdviceAlertDialog layout in a dialog that can't be cancelled and that has
 * the back-button key listener, without branching on CloseOnDismiss.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public class BetaViewerAdviceAlertDialog : BaseAlertDialog
    {
        /// <summary>
        /// Holds the inflated layout; the inherited eb field is not set by this class.
        /// </summary>
        protected View DialogView;
        /// <summary>
        /// Hides the inherited CloseOnDismiss. The inherited OnDismiss reads the base field, which
        /// stays false.
        /// </summary>
        public bool CloseOnDismiss = true;

        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            RetainInstance = true;
            EnsureBindingContextSet(savedInstanceState);
            DialogView = this.BindingInflate(Resource.Layout.BetaViewerAdviceAlertDialog, null);
            var dialogBuilder =
                new AlertDialog.Builder(Activity);
            dialogBuilder.SetView(DialogView);

            var dialog = dialogBuilder.Create();
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
            dialog.SetOnKeyListener(new IgnoreBackButtonDialogKeyListener());
            return dialog;
        }
    }
}
