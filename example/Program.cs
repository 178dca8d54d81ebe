using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Vallevia.Prisavio.Droid.Services;
using Vallevia.Prisavio.Droid.Views.Activities;

namespace Example
{
    /// <summary>
    /// Does only Android's part: picks the app's data folder, stores the preferences a device
    /// would hold, starts the launcher activity and lets the app run until its start has settled.
    /// The app's trace is printed as it runs.
    /// Usage: Example [data folder] [portal address]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Application.DataFolder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "prisavio-example");
            AssetManager.RootFolder = Path.Combine(AppContext.BaseDirectory, "Assets");
            if (args.Length > 1)
            {
                Application.Context.GetSharedPreferences(Settings.PreferencesName, FileCreationMode.Private)
                    .Edit().PutString("alternativebaseurl", args[1]).Commit();
            }

            Console.WriteLine("data folder: " + Application.DataFolder);
            Application.Context.StartActivity(new Intent(Application.Context, typeof(SplashScreen)));

            // The start runs on its own tasks; it has settled when the top activity stays the same
            // for a few seconds. Each second this thread takes the main thread's turn and creates
            // the activities started meanwhile.
            object top = null;
            var quiet = 0;
            for (var waited = 0; waited < 60 && quiet < 3; waited++)
            {
                Thread.Sleep(1000);
                Activity.RunQueued();
                IMvxAndroidCurrentTopActivity current;
                var now = Mvx.TryResolve(out current) ? current.Activity : null;
                quiet = now != null && now == top ? quiet + 1 : 0;
                top = now;
            }

            Console.WriteLine("top activity: " + (top?.GetType().Name ?? "none"));
            return top == null ? 1 : 0;
        }
    }
}
