using System;
using System.IO;
using Acr.UserDialogs;
using Android.App;
using Android.Content.Res;
using Cirrious.CrossCore;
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
    }
}
