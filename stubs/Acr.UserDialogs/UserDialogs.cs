// Stand-in for Acr.UserDialogs: dialogs draw nothing; each writes its text to the trace and takes
// the answer a test queued in UserDialogsAnswers, else it is cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Cirrious.CrossCore;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ActionSheet(ActionSheetConfig config);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; }

        public static void Init(Activity activity)
        {
            // The activity argument is ignored in this stub. The library's Android Init keeps the
            // activity and shows its dialogs on it.
            Instance = new UserDialogsImpl();
        }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action = null)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; private set; }
        public Action Action { get; private set; }
    }

    public class ActionSheetConfig
    {
        public ActionSheetConfig()
        {
            Options = new List<ActionSheetOption>();
        }

        public string Title { get; set; }
        public IList<ActionSheetOption> Options { get; private set; }
        public ActionSheetOption Cancel { get; set; }

        public ActionSheetConfig SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public ActionSheetConfig Add(string text, Action action = null)
        {
            Options.Add(new ActionSheetOption(text, action));
            return this;
        }

        public ActionSheetConfig SetCancel(string text = null, Action action = null)
        {
            Cancel = new ActionSheetOption(text, action);
            return this;
        }
    }

    /// <summary>
    /// Answers for the next dialogs, in order: an action sheet takes a string (the option's text).
    /// An answer of another type stays queued. Shown keeps every dialog's text.
    /// </summary>
    public static class UserDialogsAnswers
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

        internal static bool TryTake<T>(string text, out T answer)
        {
            Mvx.Trace("Dialog: " + text);
            lock (Answers)
            {
                Shown.Add(text);
                var found = Answers.Count > 0 && Answers.Peek() is T;
                answer = found ? (T)Answers.Dequeue() : default(T);
                return found;
            }
        }
    }

    internal class UserDialogsImpl : IUserDialogs
    {
        public void ActionSheet(ActionSheetConfig config)
        {
            string answer;
            var text = config.Title + ": " + string.Join(" | ", config.Options.Select(o => o.Text));
            var option = UserDialogsAnswers.TryTake(text, out answer) ? config.Options.FirstOrDefault(o => o.Text == answer) : null;
            option = option ?? config.Cancel;
            if (option != null && option.Action != null)
            {
                // Here the chosen action runs at once on the calling thread. The library runs it
                // only when the user taps an option.
                option.Action();
            }
        }
    }
}
