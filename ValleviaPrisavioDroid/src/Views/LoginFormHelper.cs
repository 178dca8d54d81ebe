/*
 * Keeps the email and password fields of a login form in step with a LoginComponent, and sends
 * both the login button and the keyboard's enter action to its LoginCommand. Start first copies
 * the component's values into the fields and then attaches all handlers; Pause removes the same
 * set. Field edits are written into the component. Component changes are written back into a field
 * only when they differ from it, which ends the round trip.
 */
using System;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Droid.Views
{
    /// <summary>
    /// Wires the login form (email, password, login button) to a LoginComponent between Start
    /// and Pause, the fields following the component's values both ways; the keyboard's enter
    /// action on the password logs in too.
    /// </summary>
    public class LoginFormHelper
    {
        private readonly LoginComponent _login;
        private readonly EditText _email;
        private readonly EditText _password;
        private readonly View _loginButton;

        public LoginFormHelper(View form, LoginComponent login)
        {
            _login = login;
            _email = form.FindViewById<EditText>(Resource.Id.email_input);
            _password = form.FindViewById<EditText>(Resource.Id.password_input);
            _loginButton = form.FindViewById<View>(Resource.Id.btn_login);
        }

        public void Start()
        {
            // The first copy runs before any handler is attached, so it does not feed back through
            // EmailChanged or PasswordChanged.
            LoginChanged(null, null);
            _login.PropertyChanged += LoginChanged;
            _email.TextChanged += EmailChanged;
            _password.TextChanged += PasswordChanged;
            _password.EditorAction += PasswordEditorAction;
            _loginButton.Click += LoginClicked;
        }

        /// <summary>
        /// Detaches exactly the handlers that Start attached. Calling Start twice without Pause in
        /// between would attach each handler twice.
        /// </summary>
        public void Pause()
        {
            _login.PropertyChanged -= LoginChanged;
            _email.TextChanged -= EmailChanged;
            _password.TextChanged -= PasswordChanged;
            _password.EditorAction -= PasswordEditorAction;
            _loginButton.Click -= LoginClicked;
        }

        private void LoginChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Setting Text raises EmailChanged, which writes the same value back into the
            // component. The component's change event then reaches here, finds the values equal
            // and stops. A null Email counts as an empty field, so an empty field and a null value
            // leave the text alone.
            if (_email.Text != (_login.Email ?? string.Empty))
                _email.Text = _login.Email;
            if (_password.Text != (_login.Password ?? string.Empty))
                _password.Text = _login.Password;
        }

        private void EmailChanged(object sender, EventArgs e)
        {
            _login.Email = _email.Text;
        }

        private void PasswordChanged(object sender, EventArgs e)
        {
            _login.Password = _password.Text;
        }

        private void PasswordEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Only the enter action logs in; other editor actions are ignored.
            if (Helper.IsImeActionEnter(e.ActionId))
            {
                _login.LoginCommand.Execute(null);
            }
        }

        private void LoginClicked(object sender, EventArgs e)
        {
            _login.LoginCommand.Execute(null);
        }
    }
}
