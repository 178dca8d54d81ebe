/*
 * Hosts a partial view model in a dialog and keeps its string parameters in ParametersList across
 * recreation. The bundle constructor fills the list, OnSaveInstanceState writes it into the
 * Android state bundle, and OnCreateDialog reads every saved key back before inflating Layout.
 * OnCreateDialog also wires the view model's CloseDialog command so that it first notifies the
 * view model and then dismisses.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Droid
{
    public abstract class PrisavioBaseDialogFragment<T> : MvxDialogFragment<T> where T : PrisavioPartialViewModel
    {
        /// <summary>
        /// Layout resource to inflate; subclasses must set it before OnCreateDialog runs.
        /// </summary>
        protected int Layout;
        protected View DialogView;


        public IDictionary<string, string> ParametersList = new Dictionary<string, string>();

        protected PrisavioBaseDialogFragment()
        {
        }

        protected PrisavioBaseDialogFragment(IMvxBundle parameters = null)
        {
            if (parameters != null)
            {
                UnpackBundle(parameters);
            }
        }

        /// <summary>
        /// Returns null when the host activity is not an MvxActionBarActivity.
        /// </summary>
        public MvxActionBarActivity GetActivity()
        {
            return Activity as MvxActionBarActivity;
        }

        public PrisavioPartialViewModel GetViewModel()
        {
            return (PrisavioPartialViewModel) ViewModel;
        }

        private void UnpackBundle(IMvxBundle parameters)
        {
            foreach (var item in parameters.Data)
            {
                ParametersList.Add(item.Key, item.Value);
            }
        }

        public IMvxBundle PackBundle()
        {
            var bundle = new MvxBundle();
            foreach (var item in ParametersList)
            {
                bundle.Data.Add(item);
            }
            return bundle;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            foreach (var item in ParametersList)
            {
                outState.PutString(item.Key, item.Value);
            }
            base.OnSaveInstanceState(outState);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                foreach (var key in savedInstanceState.KeySet())
                {
                    if (savedInstanceState.ContainsKey(key))
                    {
                        // Every key in the saved bundle is copied, not only those written by
                        // OnSaveInstanceState. GetString gives null for keys that hold other
                        // types, and Add throws if ParametersList already holds the key.
                        ParametersList.Add(key, savedInstanceState.GetString(key));
                    }
                }
            }
            EnsureBindingContextSet(savedInstanceState);
            DialogView = this.BindingInflate(Layout, null);
            var dialogBuilder =
                new AlertDialog.Builder(Activity);
            dialogBuilder.SetView(DialogView);

            // Set after the binding context exists. Running the command calls OnCloseDialog on the
            // view model and then Dismiss.
            ViewModel.CloseDialog = new MvxCommand(CloseDialog);
            var dialog = dialogBuilder.Create();

            // AdjustResize makes the dialog window resize when the soft keyboard opens.
            dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            return dialog;
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            base.OnViewStateRestored(savedInstanceState);
        }

        private void CloseDialog()
        {
            GetViewModel().OnCloseDialog();
            Dismiss();
        }
    }
}
