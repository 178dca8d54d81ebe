// Stand-in for Chance.MvvmCross.Plugins.UserInteraction.Droid: dialogs draw nothing; each writes its
// message to the trace and takes the answer a test queued in UserInteractionAnswers, else it is
// cancelled (an alert is simply closed).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cirrious.CrossCore;

namespace Chance.MvvmCross.Plugins.UserInteraction.Droid
{
    /// <summary>
    /// Answers for the next dialogs, in order: Confirm takes a bool, Input a string (the entered
    /// text). An answer of another type stays queued. Shown keeps every dialog's message.
    /// </summary>
    public static class UserInteractionAnswers
    {
        private static readonly Queue<object> Answers = new Queue<object>();

        public static readonly List<string> Shown = new List<string>();

        public static void Enqueue(object answer)
        {
            lock (Answers)
            {
                Answers.Enqueue(answer);
            }
        }

        public static void Clear()
        {
            lock (Answers)
            {
                Answers.Clear();
                Shown.Clear();
            }
        }

        internal static void Show(string title, string message)
        {
            var text = string.IsNullOrEmpty(title) ? message : title + ": " + message;
            Mvx.Trace("Dialog: " + text);
            lock (Answers)
            {
                Shown.Add(text);
            }
        }

        internal static bool TryTake<T>(string title, string message, out T answer)
        {
            Show(title, message);
            lock (Answers)
            {
                var found = Answers.Count > 0 && Answers.Peek() is T;
                answer = found ? (T)Answers.Dequeue() : default(T);
                return found;
            }
        }
    }

    public class UserInteraction : IUserInteraction
    {
        /// <summary>
        /// This stub ignores okButton and calls done at once. The library labels the alert's button
        /// with okButton and calls done only when that button is tapped.
        /// </summary>
        public void Alert(string message, Action done = null, string title = "", string okButton = "OK")
        {
            UserInteractionAnswers.Show(title, message);
            if (done != null)
            {
                done();
            }
        }

        public Task AlertAsync(string message, string title = "", string okButton = "OK")
        {
            Alert(message, null, title, okButton);
            return Task.CompletedTask;
        }

        public void Confirm(string message, Action okClicked, string title = null, string okButton = "OK", string cancelButton = "Cancel")
        {
            Confirm(message, ok =>
            {
                if (ok && okClicked != null)
                {
                    okClicked();
                }
            }, title, okButton, cancelButton);
        }

        public void Confirm(string message, Action<bool> answer, string title = null, string okButton = "OK", string cancelButton = "Cancel")
        {
            bool ok;
            UserInteractionAnswers.TryTake(title, message, out ok);
            if (answer != null)
            {
                answer(ok);
            }
        }

        /// <summary>
        /// The button texts are ignored here, while the library uses them as the dialog's button
        /// labels.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string title = "", string okButton = "OK", string cancelButton = "Cancel")
        {
            bool ok;
            UserInteractionAnswers.TryTake(title, message, out ok);
            return Task.FromResult(ok);
        }

        /// <summary>
        /// The stub ignores placeholder and initialText, whereas the library puts them into the
        /// input field as its hint and starting text.
        /// </summary>
        public Task<InputResponse> InputAsync(string message, string placeholder = null, string title = null, string okButton = "OK", string cancelButton = "Cancel", string initialText = null)
        {
            string text;
            var ok = UserInteractionAnswers.TryTake(title, message, out text);
            return Task.FromResult(new InputResponse { Ok = ok, Text = ok ? text : null });
        }
    }
}
