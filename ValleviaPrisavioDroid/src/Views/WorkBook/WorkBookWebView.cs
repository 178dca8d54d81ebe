/*
 * Wraps an Android WebView for the workbook exercises. It loads local, remote or onboarding pages
 * and steps through the page's activities by evaluating script commands without waiting for a
 * reply. It reads state back by evaluating queries whose values arrive as JSON text. Each query
 * goes through ExecuteJavaScript, which turns EvaluateJavascript's callback into a task, and then
 * through Parse, which maps an empty or "null" reply to the type's default. A client class raises
 * Changed when a page starts and finishes loading, and a chrome client class adds no members.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Newtonsoft.Json;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Tools;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Droid.Views.WorkBook
{
    /// <summary>
    /// The exercise web view; activities and results go through the page's script
    /// (Assets/Pages/cinderella_script.js), whose answers come back as JSON.
    /// </summary>
    public class WorkBookWebView : WebView, IWorkbookWebView
    {
        public WorkBookWebView(Context context) : base(context)
        {
        }

        public void Hide()
        {
            Visibility = ViewStates.Gone;
        }

        public void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public void LoadLocalUrl(string url)
        {
            LoadUrl(url.Contains("://") ? url : "file://" + url);
        }

        public void LoadRemoteUrl(string url)
        {
            LoadUrl(url);
        }

        public void LoadOnboardingScreens()
        {
            // Takes the second entry of OnboardingPages and resolves it against the app's bundled
            // assets folder.
            LoadUrl("file:///android_asset/" + WorkBookViewModel.SpecialWebviewPage.OnboardingPages[1]);
        }

        public void JumpToActivity(int index)
        {
            // The index is formatted into the GoTo command, and the script's value is dropped.
            ExecuteJavaScriptBlindly(string.Format(WorkBookWebViewCommands.GoTo, index));
        }

        public void PreviousActivity()
        {
            ExecuteJavaScriptBlindly(WorkBookWebViewCommands.GoPrev);
        }

        public void NextActivity()
        {
            ExecuteJavaScriptBlindly(WorkBookWebViewCommands.GoNext);
        }

        public string CurrentUrl()
        {
            return Url;
        }

        public async Task<int> CurTask()
        {
            // The value passes through Parse, so a missing or "null" reply gives 0.
            return Parse<int>(await ExecuteJavaScript(WorkBookWebViewCommands.CurTask));
        }

        public async Task<int> TaskLength()
        {
            return Parse<int>(await ExecuteJavaScript(WorkBookWebViewCommands.TaskLength));
        }

        public async Task<bool> HasPreviousActivity()
        {
            // A missing or "null" reply gives false.
            return Parse<bool>(await ExecuteJavaScript(WorkBookWebViewCommands.HasPrev));
        }

        public async Task<bool> HasNextActivity()
        {
            return Parse<bool>(await ExecuteJavaScript(WorkBookWebViewCommands.HasNext));
        }

        /// <summary>
        /// GetResults() returns a JSON string, which comes back quoted once more; no answer gives
        /// null.
        /// </summary>
        public async Task<ExerciseResult> GetResults()
        {
            var json = Parse<string>(await ExecuteJavaScript(WorkBookWebViewCommands.GetResults));
            return json == null ? null : JsonConvert.DeserializeObject<ExerciseResult>(json);
        }

        public Task<string> ExecuteJavaScript(string javaScript)
        {
            var result = new TaskCompletionSource<string>();
            // EvaluateJavascript delivers its value later through the callback, and the
            // TaskCompletionSource turns that delivery into an awaitable task. TrySetResult
            // ignores any second call, and a null value completes the task with null.
            EvaluateJavascript(javaScript, new ValueCallback(value => result.TrySetResult(value?.ToString())));
            return result.Task;
        }

        public void ExecuteJavaScriptBlindly(string javaScript)
        {
            // With no callback, the script runs and its value is discarded.
            EvaluateJavascript(javaScript, null);
        }

        /// <summary>
        /// A script's value as JSON ("null" or nothing gives the default).
        /// </summary>
        private static T Parse<T>(string json)
        {
            // For example, the reply "3" as int gives 3, "true" as bool gives true, and "null"
            // gives 0 or false.
            return string.IsNullOrEmpty(json) || json == "null" ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Wraps a managed delegate in a Java object that implements IValueCallback, so
        /// EvaluateJavascript can call back into managed code.
        /// </summary>
        private class ValueCallback : Java.Lang.Object, IValueCallback
        {
            private readonly Action<Java.Lang.Object> _received;

            public ValueCallback(Action<Java.Lang.Object> received)
            {
                _received = received;
            }

            public void OnReceiveValue(Java.Lang.Object value)
            {
                _received(value);
            }
        }
    }

    /// <summary>
    /// Tells Changed when a page starts and finishes loading.
    /// </summary>
    public class WorkBookWebViewClient : WebViewClient
    {
        public event EventHandler<StateChangedEventArgs> Changed;

        /// <summary>
        /// The base call runs first and then listeners hear Started. With no subscribers, nothing
        /// is raised.
        /// </summary>
        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            Changed?.Invoke(this, new StateChangedEventArgs(StateChangedEventArgs.WebViewState.Started));
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            Changed?.Invoke(this, new StateChangedEventArgs(StateChangedEventArgs.WebViewState.Finished));
        }
    }

    public class WorkBookWebViewChromeClient : WebChromeClient
    {
    }
}
