/*
 * Shows alerts, confirmations, text input and custom dialogs, mostly in both a callback form and
 * an awaitable form, with default button labels.
 */
using System;
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using Chance.MvvmCross.Plugins.UserInteraction;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IDialogService
    {
        void Alert(string message, Action done = null, string title = "", string ok = "OK");
        Task AlertAsync(string message, string title = "", string ok = "OK");
        void AlertHtml(string htmlMessage);
        /// <summary>
        /// The two overloads differ only in callback type, Action versus Action&lt;bool&gt;, so a
        /// lambda's parameter count decides which one is called.
        /// </summary>
        void Confirm(string message, Action okClicked, string title = null, string ok = "OK",
                            string cancelButton = "Cancel");
        void Confirm(string message, Action<bool> okClicked, string title = null, string ok = "OK",
                           string cancelButton = "Cancel");
        Task<bool> ConfirmAsync(string message, string title = null, string ok = "OK",
                                       string cancelButton = "Cancel");
        void Input(string message, string title, Action<string> okClicked, string placeholder = null, string ok = "OK", string cancel = "Cancel");
        /// <summary>
        /// Unlike Input, this adds an initialText parameter and returns the entered string as the
        /// Task result.
        /// </summary>
        Task<string> InputAsync(string message, string title, string placeholder = null, string ok = "OK", string cancel = "Cancel", string initialText = null);
        /// <summary>
        /// T must derive from DialogBase and have a parameterless constructor; the result comes
        /// back untyped as Object.
        /// </summary>
        Task<Object> ShowAlertDialog<T>(IMvxBundle bundle = null) where T : DialogBase, new();
        Task<ConfirmThreeButtonsResponse> ConfirmThreeButtonsAsync(string message, string title, string positiveText,string negativeText, string neutralText);
    }
}
