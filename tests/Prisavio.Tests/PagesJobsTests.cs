/*
 * Drives the running app through AppHarness, and for the debug test through a PortalFixture. Each
 * page is opened with a command of the start page's bookshelf menu, and the test checks what ends
 * up on disk, in the settings or in the log. Legal pages come through a faked HTTP service or from
 * the bundled copy and are stored under staticPages. The deactivation notice is fed by writing the
 * portal page into the static page folder and then running the alive check. The debug commands
 * take their input from the queued user interaction answers, and Until waits for each screen or
 * state to appear.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Android.App;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Views.Activities;
using Xunit;
using static Prisavio.Tests.AppHarness;

namespace Prisavio.Tests
{
    /// <summary>
    /// Static and legal pages, privacy settings with the tracking session, the deactivation notice
    /// and the debug menu, each opened through the start page's menu commands.
    /// </summary>
    public class PagesJobsTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// The book whose licence only the second portal grants in the debug menu test.
        /// </summary>
        private const string Book = "9783000000011";
        private readonly PortalFixture _portal;

        public PagesJobsTests(PortalFixture portal)
        {
            _portal = portal;
        }

        /// <summary>
        /// Read anew on each access, so it follows navigation; the cast requires the top activity
        /// to be an MvxActionBarActivity.
        /// </summary>
        private static object TopViewModel
        {
            get { return ((MvxActionBarActivity)Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity).ViewModel; }
        }

        private static BookshelfMenu Menu
        {
            // Constructs a new StartViewModel on each access, so its menu uses whatever services
            // are registered at that moment. This matters after the app's Setup has run again.
            get { return Mvx.IocConstruct<StartViewModel>().Menu; }
        }

        [Fact]
        public async Task LegalPageFromItsHostIsStoredWithoutScriptsAndWithTheAppStyle()
        {
            AppHarness.Setup();
            // The pages' host is hard-coded (not reachable here); the platform's HTTP answers for it.
            var http = new FakeHttp();
            // Answers the privacy page request with a page that carries a script tag, so the test
            // can see that scripts are stripped before the page is stored.
            http.Answers["datenschutzerklaerung-app"] = () => FakeHttp.Result(200,
                "<html><head><script src=\"/t.js\"></script></head><body><h1>Datenschutz</h1></body></html>");
            // Registered after the harness setup, so this fake replaces the HTTP service that the
            // commands use next.
            Mvx.RegisterSingleton<IHttpService>(http);

            Menu.OpenPrivacyPageCommand.Execute(null);
            // Waits for the static pages view model on top; GetStaticPage then gives the path of
            // the stored file, which is read back below.
            var page = await (await Until(() => TopViewModel as StaticPagesViewModel)).PrivacyPage.GetStaticPage();

            var stored = File.ReadAllText(page);
            Assert.EndsWith("staticPages/Privacy.html", page);
            // The stored text begins with the app's style block, which is put in front of the
            // fetched body.
            Assert.StartsWith("<style type='text/css'>", stored);
            Assert.Contains("<h1>Datenschutz</h1>", stored);
            Assert.DoesNotContain("<script", stored);
        }

        [Fact]
        public async Task LegalPageFallsBackToTheBundledCopyWhenItsHostCannotBeReached()
        {
            AppHarness.Setup();
            // The network reports connected, so the fallback below comes from the unreachable host
            // and not from an offline state.
            Assert.True(Mvx.Resolve<INetworkService>().IsConnected);

            Menu.OpenPrivacyPageCommand.Execute(null);
            var page = await (await Until(() => TopViewModel as StaticPagesViewModel)).PrivacyPage.GetStaticPage();

            var bundled = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "Pages", "Privacy.html"));
            // The stored file's text must equal the bundled Assets/Pages/Privacy.html exactly.
            Assert.Equal(bundled, File.ReadAllText(page));
        }

        [Fact]
        public async Task LastLegalPageKeepsItsTabInViewWhenTheWindowGetsFocus()
        {
            AppHarness.Setup();
            Menu.OpenLicenseConditionsPageCommand.Execute(null);
            var pages = await Until(() => Top as StaticPagesView);
            var tabs = pages.FindViewById<HorizontalScrollView>(Vallevia.Prisavio.Droid.Resource.Id.StaticPageTabsScrollView);
            // Remembers the tab strip's horizontal position as shown, with the last page's tab
            // selected.
            var shown = tabs.ScrollX;

            // As the window manager does once the screen is drawn.
            pages.OnWindowFocusChanged(true);

            // The focus change must not move the strip away from where it was when shown.
            Assert.Equal(shown, tabs.ScrollX);
        }

        [Fact]
        public async Task PrivacyChoicesOutlastARestartAndSwitchThePageViewTracking()
        {
            AppHarness.Setup();
            Menu.OpenPrivacySettingsPageCommand.Execute(null);
            var privacy = await Until(() => TopViewModel as PrivacySettingsViewModel);
            // Both switches are turned off before the restart, so their stored values can be
            // checked once it has happened.
            privacy.AppAnalyticsEnabled = false;
            privacy.CrashAnalyticsEnabled = false;

            // The app starts again on the same data folder.
            new Setup(Application.Context).Initialize();
            // Marks the deactivated-app check as done in the new instance's volatile settings
            // before the menu is used again.
            Mvx.Resolve<IVolatileSettingsService>().DidCheckForDeactivatedApp = true;
            Menu.OpenPrivacySettingsPageCommand.Execute(null);
            privacy = await Until(() => TopViewModel as PrivacySettingsViewModel);
            Assert.False(privacy.AppAnalyticsEnabled);
            Assert.False(privacy.CrashAnalyticsEnabled);

            // With app analytics off, opening the privacy page logs no tracking line. Once it is
            // switched on, the same action must log exactly one page view, sent for
            // prisavio/datenschutz.
            Assert.DoesNotContain("Beltavio:", Logged(() => Menu.OpenPrivacyPageCommand.Execute(null)));
            privacy.AppAnalyticsEnabled = true;
            Assert.Contains("Beltavio: 1 page views sent, last prisavio/datenschutz", Logged(() => Menu.OpenPrivacyPageCommand.Execute(null)));
        }

        [Fact]
        public async Task DeactivationNoticeFollowsTheStoredPortalPageAndCanBeDismissedForGood()
        {
            AppHarness.Setup();
            var settings = Mvx.Resolve<ISettings>();
            var check = Mvx.Resolve<IAppDeactivatedService>();

            // Per the assertions, "Wir ziehen um" asks for the notice without deactivating, "Wir
            // sind umgezogen" deactivates the app and "Wir sind prisavio" clears both flags.
            await StorePortalPage("Wir ziehen um");
            await check.CheckIfAppIsStillAlive();
            Assert.True(settings.ShouldShowAppDeactivationView);
            Assert.False(settings.IsAppDeactivated);

            // Shown as the start shows it in this state; "don't show again", then dismiss.
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(typeof(AppDeactivatedViewModel), null, null, MvxRequestedBy.Unknown));
            await Until(() => TopViewModel as AppDeactivatedViewModel);
            // Kept so the test can check later that dismissing leaves this activity and that the
            // next showing creates a new one.
            var shown = Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            Screen.Find("Nicht mehr anzeigen").PerformClick();   // the check box has no click handler
            Screen.Tap("Schließen");
            Assert.True(settings.DidDismissAppDeactivatedView);
            Assert.IsType<AppDeactivatedView>(shown);
            // After dismissing, a different activity is on top.
            Assert.NotSame(shown, Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity);

            await StorePortalPage("Wir sind umgezogen");
            await check.CheckIfAppIsStillAlive();
            Assert.True(settings.IsAppDeactivated);
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(typeof(AppDeactivatedViewModel), null, null, MvxRequestedBy.Unknown));
            // Waits for a notice activity other than the dismissed one.
            await Until(() => Top != shown && TopViewModel is AppDeactivatedViewModel);
            Assert.Null(Screen.Find("Schließen"));   // a moved app's notice can't be dismissed

            await StorePortalPage("Wir sind prisavio");
            await check.CheckIfAppIsStillAlive();
            Assert.False(settings.ShouldShowAppDeactivationView || settings.IsAppDeactivated);
        }

        [Fact]
        public async Task DebugMenuPointsTheAppAtAnotherServerAndClearsWorkbookData()
        {
            // Starts the app against the shared portal; the second portal, created just below,
            // plays the other server.
            _portal.StartApp();
            // Queued answers are taken in order by the next prompts: the base URL, then the JSON
            // URL, then the confirmation of the cache clear.
            UserInteractionAnswers.Clear();
            var settings = Mvx.Resolve<ISettings>();
            using (var moved = new PortalFixture())
            {
                await moved.GiveLicence(Book);
                var start = Mvx.IocConstruct<StartViewModel>();

                UserInteractionAnswers.Enqueue(moved.BaseUrl);
                start.Menu.ChangeMultiBookBaseUrlCommand.Execute(null);
                // The sync after the base URL change reads licences from the server that the
                // command has set, which is why the book counts as owned.
                await _portal.SignIn();
                await start.SyncEverything(false);

                // Only the moved server holds the licence (the commands need no debug account).
                Assert.True((await Mvx.Resolve<IBookRepository>().GetByIsbn(Book)).IsMyBook);

                UserInteractionAnswers.Enqueue("https://cdn.example/workbook.json");
                start.Menu.ChangeJsonUrlCommand.Execute(null);
                // The JSON URL command stores the entered text as the product JSON URL setting
                // unchanged.
                Assert.Equal("https://cdn.example/workbook.json", settings.ProductJsonUrl);

                var workbooks = await settings.GetAppDataFolder(AppDataFolders.WorkBooksFolder);
                Directory.CreateDirectory(Path.Combine(workbooks, "wb"));
                // A workbook subfolder and a stored workbook record 7 give the clear command
                // something to remove.
                await Mvx.Resolve<IWorkBookRepository>().SaveWorkBookDb(new DbWorkBook { Id = 7, ProductJsonContent = "{}" });
                UserInteractionAnswers.Enqueue(true);
                start.Menu.ClearWorkbookCacheCommand.Execute(null);

                // Clearing may finish on its own task, so Until polls until the workbooks folder
                // and record 7 are both gone.
                await Until(async () => !Directory.Exists(workbooks) && await Mvx.Resolve<IWorkBookRepository>().GetWorkBookFromDb(7) == null);
            }
        }

        // The page as PrepareIsAppAliveCheck stores it from the portal.
        private static async Task StorePortalPage(string header)
        {
            var folder = await Mvx.Resolve<ISettings>().GetAppDataFolder(AppDataFolders.StaticPageFolder);
            Directory.CreateDirectory(folder);
            // Only the header differs between calls, and in the test above it alone decides the
            // outcome of the alive check.
            File.WriteAllText(Path.Combine(folder, "AppDeactivated.html"), "<div id=\"page-main\"><h1>" + header + "</h1><p>prisavio</p></div>");
        }

        // What the device log shows while the action runs and the main thread then takes its turn.
        private static string Logged(Action action)
        {
            var log = new StringWriter();
            var console = Console.Out;
            // Console output goes to the string writer for the duration; the finally puts the
            // previous writer back even when the action throws, so later output is not captured.
            Console.SetOut(log);
            try
            {
                action();
                // Runs the work queued for the main thread, so lines logged there are captured
                // too.
                Activity.RunQueued();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }
    }
}
