using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Support.V4.App;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;

namespace Vallevia.Prisavio.Droid.Services
{
    /// <summary>
    /// Plain alerts, confirms and inputs go to IUserInteraction; the Core dialog view models are
    /// shown in their alert dialog fragments, tagged with the view model's type name.
    /// </summary>
    public class DroidDialogService : IDialogService
    {
        private static readonly Dictionary<Type, Type> DialogTypes = new Dictionary<Type, Type>
        {
            { typeof(StartViewAllAlert), typeof(StartViewAllAlertDialog) },
            { typeof(StartViewProductActionsAlert), typeof(StartViewProductActionsAlertDialog) },
            { typeof(BetaViewerAdviceAlert), typeof(BetaViewerAdviceAlertDialog) },
            { typeof(BetaViewerBookDownloadAlert), typeof(BetaViewerBookDownloadDialog) },
            { typeof(SeenMaterialsFirstUsageInfoAlert), typeof(SeenMaterialsFirstUsageInfoAlertDialog) },
        };

        private readonly IUserInteraction _userInteraction;

        public DroidDialogService(IUserInteraction userInteraction)
        {
            _userInteraction = userInteraction;
        }

        public void Alert(string message, Action done = null, string title = "", string ok = "OK")
        {
            _userInteraction.Alert(message, done, title, ok);
        }

        public Task AlertAsync(string message, string title = "", string ok = "OK")
        {
            return _userInteraction.AlertAsync(message, title, ok);
        }

        /// <summary>
        /// The message is shown as text: line breaks stay, other tags are dropped.
        /// </summary>
        public void AlertHtml(string htmlMessage)
        {
            var text = Regex.Replace(htmlMessage ?? string.Empty, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty)).Trim();
            _userInteraction.Alert(text);
        }

        public void Confirm(string message, Action okClicked, string title = null, string ok = "OK", string cancelButton = "Cancel")
        {
            _userInteraction.Confirm(message, okClicked, title, ok, cancelButton);
        }

        public void Confirm(string message, Action<bool> okClicked, string title = null, string ok = "OK", string cancelButton = "Cancel")
        {
            _userInteraction.Confirm(message, okClicked, title, ok, cancelButton);
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string ok = "OK", string cancelButton = "Cancel")
        {
            return _userInteraction.ConfirmAsync(message, title, ok, cancelButton);
        }

        public async void Input(string message, string title, Action<string> okClicked, string placeholder = null, string ok = "OK", string cancel = "Cancel")
        {
            var response = await _userInteraction.InputAsync(message, placeholder, title, ok, cancel);
            if (response.Ok && okClicked != null)
            {
                okClicked(response.Text);
            }
        }

        /// <summary>
        /// Gives the entered text, or null when the input is cancelled.
        /// </summary>
        public async Task<string> InputAsync(string message, string title, string placeholder = null, string ok = "OK", string cancel = "Cancel", string initialText = null)
        {
            var response = await _userInteraction.InputAsync(message, placeholder, title, ok, cancel, initialText);
            return response.Ok ? response.Text : null;
        }

        /// <summary>
        /// Completes with the view model's answer, or at once with its DefaultResponse when no
        /// activity can host the dialog.
        /// </summary>
        public async Task<object> ShowAlertDialog<T>(IMvxBundle bundle = null) where T : DialogBase, new()
        {
            var viewModel = new T();
            viewModel.Init(bundle);
            viewModel.TaskCompletionSource = new TaskCompletionSource<object>();

            var activity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity as FragmentActivity;
            if (activity == null)
            {
                Mvx.Warning("DroidDialogService: no activity to show {0}", typeof(T).Name);
                return viewModel.DefaultResponse;
            }

            Type dialogType;
            if (!DialogTypes.TryGetValue(typeof(T), out dialogType))
            {
                dialogType = typeof(TextAlertDialog);
            }

            var dialog = (MvxDialogFragment)Activator.CreateInstance(dialogType);
            dialog.DataContext = viewModel;
            dialog.Show(activity.SupportFragmentManager, typeof(T).Name);

            var result = await viewModel.TaskCompletionSource.Task;
            dialog.Dismiss();
            return result;
        }

        /// <summary>
        /// The callers pass the middle choice as negativeText and expect Neutral for it; the last
        /// one (neutralText) is their cancel and answers Negative.
        /// </summary>
        public Task<ConfirmThreeButtonsResponse> ConfirmThreeButtonsAsync(string message, string title, string positiveText, string negativeText, string neutralText)
        {
            var answer = new TaskCompletionSource<ConfirmThreeButtonsResponse>();
            var config = new ActionSheetConfig()
                .SetTitle(string.IsNullOrEmpty(title) ? message : title + "\n" + message)
                .Add(positiveText, () => answer.TrySetResult(ConfirmThreeButtonsResponse.Positive))
                .Add(negativeText, () => answer.TrySetResult(ConfirmThreeButtonsResponse.Neutral))
                .SetCancel(neutralText, () => answer.TrySetResult(ConfirmThreeButtonsResponse.Negative));
            Mvx.Resolve<IUserDialogs>().ActionSheet(config);
            return answer.Task;
        }

        /// <summary>
        /// The app-info layout with title, message and OK, for alerts without a dialog of their own.
        /// </summary>
        public class TextAlertDialog : BaseAlertDialog
        {
        }
    }
}
