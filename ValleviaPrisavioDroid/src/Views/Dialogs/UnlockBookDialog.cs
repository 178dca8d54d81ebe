/*
 * Shows the unlock-code dialog for an UnlockBookViewModel created through the IoC container.
 * OnCreateDialog builds and initializes the model, sets the code field's keyboard action label
 * from the localized "Unlock" text and listens for editor actions. An Enter action runs
 * UnlockWithCodeCommand and then hides the keyboard.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Views.InputMethods;
using Vallevia.Prisavio.Droid.DecorEditTexts;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Util;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Localization;

namespace Vallevia.Prisavio.Droid.Views.Dialogs
{
    public class UnlockBookDialog : PrisavioBaseDialogFragment<UnlockBookViewModel>
    {
        DecorationEditText _codeInput;
        InputMethodManager _inputMethodManager;

        public UnlockBookDialog() : base()
        {
        }

        public UnlockBookDialog(IMvxBundle parameters) : base(parameters)
        {
        }

        public override Dialog OnCreateDialog(Bundle savedState)
        {
            Layout = Resource.Layout.dialog_input_unlock;
            ViewModel = Mvx.IocConstruct<UnlockBookViewModel>();
            var dialog = base.OnCreateDialog(savedState);
            ViewModel.Init(PackBundle());

            // The keyboard manager and the code field are kept in fields so the editor handler can
            // use them later.
            _inputMethodManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            _codeInput = DialogView.FindViewById<DecorationEditText>(Resource.Id.editText);
            Helper.SetImeActions(_codeInput, ViewModel.TextSource.GetText("Unlock"));
            _codeInput.EditorAction += OnCodeInputEditorAction;
            return dialog;
        }

        public override async void OnResume()
        {
            base.OnResume();
            // Removing the handler first keeps exactly one subscription, since removing a handler
            // that is not attached does nothing in C#.
            _codeInput.EditorAction -= OnCodeInputEditorAction;
            _codeInput.EditorAction += OnCodeInputEditorAction;
            // The field becomes focusable only after a one-second wait; because OnResume is async
            // void, it returns to its caller before that happens.
            await System.Threading.Tasks.Task.Delay(1000);
            _codeInput.Focusable = true;
            _codeInput.FocusableInTouchMode = true;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // The handler is detached on save; it is attached again when OnCreateDialog or OnResume runs.
            _codeInput.EditorAction -= OnCodeInputEditorAction;
            base.OnSaveInstanceState(outState);
        }

        void OnCodeInputEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (Helper.IsImeActionEnter(e.ActionId))
            {
                ViewModel.UnlockWithCodeCommand.Execute(null);
                // The command runs in every case; the keyboard is hidden and focus moved to the
                // window's decor view only when something in the activity has focus.
                if (Activity.CurrentFocus == null)
                    return;
                _inputMethodManager.HideSoftInputFromWindow(_codeInput.WindowToken, 0);
                Activity.Window.DecorView.RequestFocus();
            }
        }
    }
}
