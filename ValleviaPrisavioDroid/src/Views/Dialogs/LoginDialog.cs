/*
 * Shows the login form as a dialog. On creation it sets the layout, builds a LoginViewModel
 * through the MvvmCross IoC container and initializes it from the packed bundle. It then starts a
 * LoginFormHelper on the dialog's view.
 */
using Android.App;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Droid.Views.Dialogs
{
    /// <summary>
    /// The login form as a dialog.
    /// </summary>
    public class LoginDialog : PrisavioBaseDialogFragment<LoginViewModel>
    {
        public LoginDialog()
        {
        }

        public LoginDialog(IMvxBundle parameters) : base(parameters)
        {
        }

        public override Dialog OnCreateDialog(Bundle savedState)
        {
            Layout = Resource.Layout.LoginView;
            // A new view model is constructed each time the dialog is created, so no state from an
            // earlier one is kept.
            ViewModel = Mvx.IocConstruct<LoginViewModel>();
            var dialog = base.OnCreateDialog(savedState);
            ViewModel.Init(PackBundle());
            new LoginFormHelper(DialogView, ViewModel.LoginComponent).Start();
            return dialog;
        }
    }
}
