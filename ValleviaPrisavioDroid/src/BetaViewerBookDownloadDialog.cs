/*
 * Shows the BetaViewerBookDownloadDialog layout in a dialog that can't be cancelled, either by
 * touching outside or by the cancel call, and sets the back-button key listener with no
 * CloseOnDismiss check.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public class BetaViewerBookDownloadDialog : BaseAlertDialog
    {
        /// <summary>
        /// Holds the inflated layout; the inherited eb field stays unset here.
        /// </summary>
        protected View DialogView;
        /// <summary>
        /// Hides the base field, so the inherited OnDismiss still reads the base value, false.
        /// </summary>
        public bool CloseOnDismiss = true;

        public bool IsDownloaded { get; set; }

        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            RetainInstance = true;
            EnsureBindingContextSet(savedInstanceState);
            DialogView = this.BindingInflate(Resource.Layout.BetaViewerBookDownloadDialog, null);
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
