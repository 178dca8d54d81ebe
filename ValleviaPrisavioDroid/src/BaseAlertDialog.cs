/*
 * Builds an alert dialog fragment from a binding-inflated layout, and subclasses reuse these
 * steps. OnCreateDialog reads CloseOnDismiss to decide whether the dialog can be cancelled, and
 * OnDismiss reads the same field to decide whether the base dismiss handling runs.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Vallevia.Prisavio.Droid
{
    public abstract class BaseAlertDialog : MvxDialogFragment
    {
        /// <summary>
        /// Must be set before the dialog is created. While it is false, the dialog can't be
        /// cancelled and OnDismiss skips base.OnDismiss.
        /// </summary>
        public bool CloseOnDismiss = false;
        protected View eb;

        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            RetainInstance = true;
            // The binding context has to exist before BindingInflate, so that the inflated
            // layout's bindings attach to it.
            EnsureBindingContextSet(savedInstanceState);
            eb = this.BindingInflate(Resource.Layout.AppInfoAlertDialog, null);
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

        public override void OnDismiss(IDialogInterface dialog)
        {
            if (CloseOnDismiss)
            {
                base.OnDismiss(dialog);
            }
        }
    }
}
