/*
 * Declares the members a platform web view provides so workbook code can show or hide it, load
 * local or remote pages, move between activities, read exercise results and run JavaScript.
 * Members returning Task give their answers asynchronously. It also lists the alert types for
 * homework being added or removed.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Localization;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using HtmlAgilityPack;

namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public enum WorkbookAlertMessageType
    {
        None,
        HomeworkAdded,
        HomeworkRemoved,
        /// <summary>
        /// These aliases share the values of HomeworkAdded and HomeworkRemoved, so comparisons
        /// treat each pair as the same member.
        /// </summary>
        AddToHomework = HomeworkAdded,
        RemovFromHomework = HomeworkRemoved
    }

    public interface IWorkbookWebView
    {
        void Hide();
        void Show();
        
        void LoadLocalUrl(string url);
        void LoadRemoteUrl(string url);

        void JumpToActivity(int index);
        void PreviousActivity();
        void NextActivity();
        String CurrentUrl();

        Task<int> CurTask();
        Task<int> TaskLength();

        Task<bool> HasPreviousActivity();
        Task<bool> HasNextActivity();

        Task<ExerciseResult> GetResults();

        void LoadOnboardingScreens();

        Task<string> ExecuteJavaScript(String javaScript);
        /// <summary>
        /// Unlike ExecuteJavaScript, this returns nothing, so callers cannot observe the script's
        /// result.
        /// </summary>
        void ExecuteJavaScriptBlindly(String javaScript);
    }
}
