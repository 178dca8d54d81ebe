/*
 * Implements the platform service interfaces in memory for the tests. HTTP calls are answered from
 * a table keyed by URL ending and every URL asked is logged; downloads and unzipping write small
 * text files at the paths the app expects, so later file checks find them. Dialogs and page views
 * are collected in lists that tests read afterwards, and the audio player throws on every Play
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Beltavio.Core;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;

namespace Prisavio.Tests
{
    /// <summary>
    /// The platform's HTTP: answers by the end of the URL asked (503 for anything else) and keeps
    /// the URLs asked; downloads write a small file under the target folder.
    /// </summary>
    public class FakeHttp : IAdvancedHttpService
    {
        /// <summary>
        /// Maps a URL ending to a factory, so each request builds its result afresh. A key such as
        /// "/login" matches any URL ending in "/login"; a URL with a query string ends with that
        /// query, so such a key must include it. When several keys end the URL, FirstOrDefault
        /// takes whichever the dictionary enumerates first.
        /// </summary>
        public readonly Dictionary<string, Func<HttpResult>> Answers = new Dictionary<string, Func<HttpResult>>();
        /// <summary>
        /// Every URL in the order asked, including those answered with 503.
        /// </summary>
        public readonly List<string> Asked = new List<string>();

        public static HttpResult Result(int status, string content, params string[] cookies)
        {
            return new HttpResult { StatusCode = status, Content = content, Cookies = cookies };
        }

        private HttpResult Answer(Uri uri)
        {
            Asked.Add(uri.ToString());
            // With no matching key the default pair is returned, whose Value is null.
            var answer = Answers.FirstOrDefault(x => uri.ToString().EndsWith(x.Key)).Value;
            // An unknown URL gets status 503 with null content.
            return answer != null ? answer() : Result(503, null);
        }

        /// <summary>
        /// Get, Post and GetString all go through Answer, so each call is logged; tokens, the body
        /// and the authentication flag do not affect the result.
        /// </summary>
        public Task<HttpResult> Get(Uri uri, CancellationToken token = default, bool skipAuthentication = false) => Task.FromResult(Answer(uri));
        public Task<HttpResult> Post(Uri uri, string body, CancellationToken token, bool skipAuthentication = false) => Task.FromResult(Answer(uri));
        public Task<string> GetString(Uri uri, CancellationToken token = default) => Task.FromResult(Answer(uri).Content);

        public Task<string> Download(Uri uri, string targetFolder, CancellationToken token)
        {
            // The leading slash is trimmed because Path.Combine drops the folder when the second
            // part is rooted. A URL path "/files/zips/x.zip" with folder F thus gives
            // F/files/zips/x.zip.
            var path = Path.Combine(targetFolder, uri.AbsolutePath.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The file holds the text "zip", not an archive; FakeZip.Unzip never reads it.
            File.WriteAllText(path, "zip");
            return Task.FromResult(path);
        }

        /// <summary>
        /// Writes the target file and reports success at once; the progress callback is never
        /// called.
        /// </summary>
        public Task<AdvancedHttpServiceResult> DownloadToLocalPath(string url, string targetFile, Action<string, long, long> progressAction, CancellationToken token)
        {
            File.WriteAllText(targetFile, "zip");
            var result = new AdvancedHttpServiceResult();
            result.SetSuccessful(url, targetFile);
            return Task.FromResult(result);
        }

        public string CreateDownloadUrlWithDownloadTicket(string url) => throw new NotImplementedException();
        public Task<string> DownloadToLocalPath(Uri uri, string targetFile, CancellationToken token) => throw new NotImplementedException();
        public Task<byte[]> GetBytes(Uri uri, CancellationToken token) => throw new NotImplementedException();
        public Task<string> GetPartialDownloadPathIfExists(string url) => throw new NotImplementedException();
    }

    /// <summary>Unzipping writes the given entries ("a.html", "media/b.mp3") into the target folder.</summary>
    public class FakeZip : ICompressionService
    {
        private readonly string[] _entries;

        public FakeZip(params string[] entries)
        {
            _entries = entries;
        }

        /// <summary>
        /// Drops the last four characters, so "a/b.zip" gives "a/b"; a name shorter than four
        /// characters makes Substring throw.
        /// </summary>
        public string GetTargetPathFolder(string zipFile) => zipFile.Substring(0, zipFile.Length - 4);

        /// <summary>
        /// The zip file is not read: each configured entry is written under the target folder with
        /// its own name as content, its subfolders created first, and the result is always true.
        /// </summary>
        public Task<bool> Unzip(string zipFile, string targetFolder)
        {
            foreach (var entry in _entries)
            {
                var path = Path.Combine(targetFolder, entry);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, entry);
            }
            return Task.FromResult(true);
        }
    }

    /// <summary>The platform's dialogs: keeps each alert as (message, title).</summary>
    public class FakeDialogs : IDialogService
    {
        /// <summary>
        /// Each alert is kept as a (message, title) pair in the order shown.
        /// </summary>
        public readonly List<(string Message, string Title)> Alerts = new List<(string, string)>();

        public Task AlertAsync(string message, string title = "", string ok = "OK")
        {
            Alerts.Add((message, title));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Recorded just as AlertAsync records it; the title defaults to an empty string.
        /// </summary>
        public void Alert(string message, Action done = null, string title = "", string ok = "OK") => Alerts.Add((message, title));
        public void AlertHtml(string htmlMessage) => throw new NotImplementedException();
        public void Confirm(string message, Action okClicked, string title = null, string ok = "OK", string cancelButton = "Cancel") => throw new NotImplementedException();
        public void Confirm(string message, Action<bool> okClicked, string title = null, string ok = "OK", string cancelButton = "Cancel") => throw new NotImplementedException();
        public Task<bool> ConfirmAsync(string message, string title = null, string ok = "OK", string cancelButton = "Cancel") => throw new NotImplementedException();
        public void Input(string message, string title, Action<string> okClicked, string placeholder = null, string ok = "OK", string cancel = "Cancel") => throw new NotImplementedException();
        public Task<string> InputAsync(string message, string title, string placeholder = null, string ok = "OK", string cancel = "Cancel", string initialText = null) => throw new NotImplementedException();
        public Task<object> ShowAlertDialog<T>(IMvxBundle bundle = null) where T : DialogBase, new() => throw new NotImplementedException();
        public Task<ConfirmThreeButtonsResponse> ConfirmThreeButtonsAsync(string message, string title, string positiveText, string negativeText, string neutralText) => throw new NotImplementedException();
    }

    /// <summary>The tracking SDK: keeps the content of each page view.</summary>
    public class FakeTracking : IBeltavioService, IBeltavioTrackingSession
    {
        public readonly List<string> PageViews = new List<string>();

        /// <summary>
        /// The service is its own session; assigning a session changes nothing.
        /// </summary>
        public IBeltavioTrackingSession Session { get => this; set { } }
        /// <summary>
        /// Only the content of each page view is kept.
        /// </summary>
        public void AddPageView(BeltavioContent pageView) => PageViews.Add(pageView.Content);
        public void StartNextSession() { }
        public void SubmitBatch() { }
    }

    /// <summary>An audio player whose playback fails.</summary>
    public class FailingAudio : IAudioManager
    {
        /// <summary>
        /// Every Play call throws an IOException; the other controls do nothing.
        /// </summary>
        public void Play(string file) => throw new IOException("kaputt");
        public void Resume(bool fromUser = true) { }
        public void Pause(bool fromUser = true) { }
        public void Stop(bool fromUser = true) { }
        public void Seek(double percent) { }
    }
}
