using System;
using System.IO;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content.Res;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Droid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prisavio.Tests
{
    /// <summary>
    /// Builds the app as Android would: a fresh data folder, the bundled assets, and the app's own
    /// Setup run on the stand-in application context.
    /// </summary>
    public static class AppHarness
    {
        public static void Setup(string baseUrl = null, bool checkedDeactivation = true)
        {
            Activity.ClearQueued();
            Application.DataFolder = Path.Combine(Path.GetTempPath(), "prisavio-tests", Path.GetRandomFileName());
            AssetManager.RootFolder = Path.Combine(AppContext.BaseDirectory, "Assets");
            UserDialogs.Init(new Activity());   // as the splash screen does before Setup
            new Setup(Application.Context).Initialize();
            if (baseUrl != null)
            {
                Mvx.Resolve<ISettings>().AlternativeBaseUrl = baseUrl;
            }

            Mvx.Resolve<IVolatileSettingsService>().DidCheckForDeactivatedApp = checkedDeactivation;
        }

        /// <summary>The activity on top, as MvvmCross tracks it.</summary>
        public static Activity Top => Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        public static Task<T> Until<T>(Func<T> found)
        {
            return Until(() => Task.FromResult(found()));
        }

        /// <summary>
        /// Polls for up to 15 s while the app works on its own tasks, until the value is set (or
        /// true); a poll that throws counts as not yet. Before each poll the main thread takes its
        /// turn: the activities started meanwhile are created (what they throw fails the test). On
        /// time-out the dialogs shown tell why.
        /// </summary>
        public static async Task<T> Until<T>(Func<Task<T>> found)
        {
            for (var end = DateTime.Now.AddSeconds(15); DateTime.Now < end; await Task.Delay(50))
            {
                Activity.RunQueued();
                try
                {
                    var value = await found();
                    if (!Equals(value, default(T)))
                    {
                        return value;
                    }
                }
                catch (Exception)
                {
                }
            }

            throw new TimeoutException(string.Join("\n", UserInteractionAnswers.Shown));
        }
    }
}
