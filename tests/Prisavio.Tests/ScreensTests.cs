/*
 * Brings up each screen of the Android app in the harness and fails on any exception or binding
 * warning. Show sends a view model request through the presenter and waits for the created
 * activity. Settled pauses and then fails if the FailedBindings trace, registered anew by each
 * test's Setup, has collected a warning. Page fragments are reached by turning the host with the
 * TurnTo table, while parts and dialogs come through the presenter or the dialog service.
 * AssertShown then looks for them in the top activity. ShelveWorkbook stores a workbook, so
 * screens that take a book have data to load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Views.Activities;
using Vallevia.Prisavio.Droid.Views.Dialogs;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments;
using Vallevia.Prisavio.Droid.Views.Fragments.StaticPageFragments;
using Xunit;
using static Prisavio.Tests.AppHarness;
using Activity = Android.App.Activity;

namespace Prisavio.Tests
{
    /// <summary>
    /// Each screen is brought up as the app does it: activities through the presenter with their
    /// view model, their layouts read from Resources/; fragments and dialogs by the activity or
    /// service that shows them. Creation must run through without an exception, and every binding
    /// their layouts name (MvxBind, MvxLang) must find its target and its view model's property.
    /// </summary>
    public class ScreensTests
    {
        // How a host activity turns to its page i (each page is a fragment).
        private static readonly Dictionary<Type, Action<Activity, int>> TurnTo = new Dictionary<Type, Action<Activity, int>>
        {
            [typeof(StartActivity)] = (a, i) => new Action[] { ((StartActivity)a).ShowLatestProducts, ((StartActivity)a).ShowAllProducts, ((StartActivity)a).ShowProductActions }[i](),
            [typeof(BooksheldView)] = (a, i) => a.FindViewById<ViewPager>(Resource.Id.venga_viewpager_books).CurrentItem = i,
            [typeof(StaticPagesView)] = (a, i) => a.FindViewById<ViewPager>(Resource.Id.StaticPagesView).CurrentItem = i,
        };

        [Theory]
        [InlineData(typeof(StartViewModel), null, typeof(StartActivity))]
        [InlineData(typeof(BookshelfViewModel), null, typeof(BooksheldView))]
        [InlineData(typeof(BookViewViewModel), BookViewViewModel.IdParameterKey, typeof(BookViewView))]
        [InlineData(typeof(MultibookViewModel), MultibookViewModel.MultiBookIsbnKey, typeof(MultibookView))]
        [InlineData(typeof(ImageViewerViewModel), ImageViewerViewModel.ImageFilePathKey, typeof(ImageViewerView))]
        [InlineData(typeof(WorkBookViewModel), WorkBookViewModel.IdKey, typeof(WorkBookView))]
        [InlineData(typeof(WorkBookNotesViewModel), WorkBookNotesViewModel.WorkbookIdKey, typeof(WorkBookNotesView))]
        [InlineData(typeof(WorkBookHomeworkViewModel), WorkBookHomeworkViewModel.WorkbookIdKey, typeof(WorkBookHomeworkView))]
        [InlineData(typeof(StartSearchViewModel), null, typeof(StartSearchActivity))]
        [InlineData(typeof(StaticPagesViewModel), null, typeof(StaticPagesView))]
        [InlineData(typeof(RegisterViewModel), null, typeof(RegisterView))]
        [InlineData(typeof(SupportViewModel), null, typeof(SupportView))]
        [InlineData(typeof(PrivacySettingsViewModel), null, typeof(PrivacySettingsActivity))]
        [InlineData(typeof(AppDeactivatedViewModel), null, typeof(AppDeactivatedView))]
        public async Task ActivityIsCreatedWithItsViewModel(Type viewModel, string bookParameter, Type activity)
        {
            // Runs the harness setup and registers a new binding warning collector for this test.
            Setup();
            var parameters = new Dictionary<string, string>();
            if (bookParameter != null)
            {
                var book = await ShelveWorkbook();
                // A key ending in Isbn gets the book's ISBN and every other key gets its id; for
                // example MultiBookIsbnKey gets the ISBN and WorkBookViewModel.IdKey gets the id.
                parameters[bookParameter] = bookParameter.EndsWith("Isbn") ? book.Isbn : book.Id.ToString();
            }

            var shown = await Show(viewModel, parameters);
            await Settled();

            // Its view model may close it again once loading fails (no pages, no network).
            Assert.IsType(activity, shown);
            // ContentView must be set, so the activity set a layout while it was being created.
            Assert.NotNull(shown.ContentView);
        }

        // The controls a screen shows (|-separated texts) and those it keeps hidden in its first state.
        [Theory]
        [InlineData(typeof(StartViewModel), "Login|Support|Registrieren|Einführung|Feedback|Info|Impressum|Nutzungsbedingungen|Datenschutz|Lizenzbedingungen", "Testnutzer|JSON-Url ändern|Öffnen")]
        [InlineData(typeof(StaticPagesViewModel), "Über die App|Impressum|Datenschutz|Nutzungsbedingungen|Lizenzbedingungen", "Über prisavio|AGB")]
        [InlineData(typeof(AppDeactivatedViewModel), "Nicht mehr anzeigen|Schließen", "")]
        public async Task ScreenShowsItsControls(Type viewModel, string shown, string hidden)
        {
            Setup();
            await Show(viewModel);
            await Settled();

            Assert.All(shown.Split('|'), text => Assert.NotNull(Screen.Find(text)));
            // Empty entries are dropped, so an empty hidden list, as for the deactivation notice,
            // asserts nothing.
            Assert.All(hidden.Split('|', StringSplitOptions.RemoveEmptyEntries), text => Assert.Null(Screen.Find(text)));
        }

        // A product in the screen's list: its row shows it is kept offline, a long press shows its options.
        [Theory]
        [InlineData(typeof(StartViewModel))]
        [InlineData(typeof(StartSearchViewModel))]
        public async Task ProductRowAndOptionsAreBoundToTheProduct(Type viewModel)
        {
            Setup();
            var screen = (MvxActionBarActivity)await Show(viewModel);
            // A container-built product for a book that is owned and downloaded, which decides
            // both the row label and the options expected below.
            var product = Mvx.IocConstruct<BookProductViewModel>();
            product.SetBook(new Book { Isbn = "9783000000011", SeriesTitle = "Mathematik", IsMyBook = true, IsDownloaded = true });
            (screen.ViewModel is StartViewModel start ? start.LatestProductsViewModel.LatestUsedProducts : ((StartSearchViewModel)screen.ViewModel).SearchResults).Add(product);

            // The product was added to the start screen's latest used list, or else to the search
            // results; its row is looked up by the product itself.
            Assert.NotNull(Screen.Find("Offline verfügbar", Screen.Row(product)));
            Screen.LongPress(product);
            await Settled();

            Assert.All(new[] { "Öffnen", "Ausblenden", "Löschen" }, text => Assert.NotNull(Screen.Find(text)));
            // The options listed here must not appear for this owned, downloaded book.
            Assert.All(new[] { "Einblenden", "Herunterladen", "Freischalten", "Teilen", "Umbenennen", "PDF-Version nutzen" }, text => Assert.Null(Screen.Find(text)));
        }

        [Theory]
        [InlineData(typeof(SplashScreen), null)]
        [InlineData(typeof(VideoActivity), VideoActivity.VideoPathKey)]
        public async Task ActivityIsCreatedFromItsIntent(Type activity, string extra)
        {
            Setup();
            var intent = new Intent(Application.Context, activity);
            if (extra != null)
            {
                // VideoActivity reads its path from the extra named by VideoPathKey; the splash
                // screen is started without an extra.
                intent.PutExtra(extra, "video.mp4");
            }

            // The activity is created on the main thread's turn, once StartActivity has returned; a
            // failure throws there.
            Application.Context.StartActivity(intent);
            // Waits until this very intent shows up among the started ones, then lets the new
            // activity settle.
            await Until(() => Activity.Started.Contains(intent));
            await Settled();
        }

        [Theory]
        [InlineData(typeof(StartViewModel), 0, typeof(StartViewLatestBooksFragment))]
        [InlineData(typeof(StartViewModel), 1, typeof(StartViewAllProductsFragment))]
        [InlineData(typeof(StartViewModel), 2, typeof(StartViewProductActionsFragment))]
        [InlineData(typeof(BookshelfViewModel), 0, typeof(MyBooksCoverGridFragment))]
        [InlineData(typeof(BookshelfViewModel), 1, typeof(AllBooksCoverGridFragment))]
        [InlineData(typeof(StaticPagesViewModel), 0, typeof(AboutPrisavioStaticPageFragment))]
        [InlineData(typeof(StaticPagesViewModel), 1, typeof(ImprintStaticPageFragment))]
        [InlineData(typeof(StaticPagesViewModel), 2, typeof(PrivacyStaticPageFragment))]
        [InlineData(typeof(StaticPagesViewModel), 3, typeof(TOSStaticPageFragment))]
        [InlineData(typeof(StaticPagesViewModel), 4, typeof(LicenseConditionsStaticPageFragment))]
        public async Task PageFragmentIsCreatedByItsActivity(Type host, int page, Type fragment)
        {
            Setup();
            await Show(host);

            await Settled();
            // TurnTo is keyed by the top activity's type, and a host without an entry throws
            // KeyNotFoundException. With StartViewModel and page 2, the third action,
            // ShowProductActions, runs.
            TurnTo[Top.GetType()](Top, page);
            await Settled();

            AssertShown(fragment);
        }

        [Theory]
        [InlineData(typeof(StartViewModel), null, typeof(FirstStartTutorialViewModel), null, typeof(FirstStartTutorialFragment))]
        [InlineData(typeof(StartViewModel), null, typeof(UnlockBookViewModel), UnlockBookViewModel.IdKey, typeof(UnlockBookDialog))]
        [InlineData(typeof(StartViewModel), null, typeof(LoginViewModel), null, typeof(LoginDialog))]
        [InlineData(typeof(StartViewModel), null, typeof(FeedbackViewModel), null, typeof(FeedbackDialog))]
        [InlineData(typeof(WorkBookViewModel), WorkBookViewModel.IdKey, typeof(WorkBookIndexViewModel), WorkBookIndexViewModel.IdKey, typeof(WorkBookIndexFragment))]
        [InlineData(typeof(WorkBookViewModel), WorkBookViewModel.IdKey, typeof(WorkBookSearchViewModel), WorkBookSearchViewModel.WorkBookIdKey, typeof(WorkBookSearchFragment))]
        public async Task PartIsShownByThePresenter(Type host, string hostBookParameter, Type part, string partBookParameter, Type fragment)
        {
            Setup();
            // A workbook is shelved for every row; rows with no key pass a null parameter set,
            // which Show turns into an empty bundle.
            var book = (await ShelveWorkbook()).Id.ToString();
            await Show(host, hostBookParameter == null ? null : new Dictionary<string, string> { [hostBookParameter] = book });

            await Settled();
            await Show(part, partBookParameter == null ? null : new Dictionary<string, string> { [partBookParameter] = book });
            await Settled();

            AssertShown(fragment);
        }

        [Theory]
        [InlineData(typeof(StartViewAllAlert), typeof(StartViewAllAlertDialog))]
        [InlineData(typeof(StartViewProductActionsAlert), typeof(StartViewProductActionsAlertDialog))]
        [InlineData(typeof(StartViewLatestAlert), typeof(Vallevia.Prisavio.Droid.Services.DroidDialogService.TextAlertDialog))]
        [InlineData(typeof(BetaViewerAdviceAlert), typeof(BetaViewerAdviceAlertDialog))]
        [InlineData(typeof(BetaViewerBookDownloadAlert), typeof(BetaViewerBookDownloadDialog))]
        [InlineData(typeof(SeenMaterialsFirstUsageInfoAlert), typeof(SeenMaterialsFirstUsageInfoAlertDialog))]
        public async Task AlertDialogIsShownByTheDialogService(Type alert, Type dialog)
        {
            Setup();
            // The support screen is brought up first, so an activity is on top while the dialog is
            // shown.
            await Show(typeof(SupportViewModel));
            await Settled();

            // The answer waits for the user; only the showing is run here.
            typeof(IDialogService).GetMethod(nameof(IDialogService.ShowAlertDialog)).MakeGenericMethod(alert)
                .Invoke(Mvx.Resolve<IDialogService>(), new object[] { null });
            await Settled();

            AssertShown(dialog);
        }

        [Fact]
        public void EveryLayoutFileBuildsItsViews()
        {
            AppHarness.Setup();
            var inflater = LayoutInflater.From(Application.Context);
            // Collects the layout file names from the resources folder; each needs a same-named
            // field in Resource.Layout, or GetField returns null and the loop throws.
            var files = Directory.GetFiles(Path.Combine(Resources.RootFolder, "layout")).Select(Path.GetFileNameWithoutExtension).ToList();

            foreach (var name in files)
            {
                var id = (int)typeof(Resource.Layout).GetField(name).GetValue(null);
                Assert.NotNull(inflater.Inflate(id, null));
            }

            // More than 40 files must have been checked, so the loop cannot pass because it found
            // an empty or wrong folder.
            Assert.True(files.Count > 40);
        }

        /// <summary>
        /// Replaced by every Setup, so warnings from an earlier test do not carry over into
        /// Settled's check.
        /// </summary>
        private static FailedBindings _failedBindings;

        private static void Setup()
        {
            AppHarness.Setup();
            Mvx.RegisterSingleton<IMvxTrace>(_failedBindings = new FailedBindings());
        }

        // The screens load their data on their own tasks; a failure there is reported to the test
        // while it waits here.
        private static async Task Settled()
        {
            // The 300 ms pause lets the screens' loading tasks run before the warnings are
            // checked; a failure lists every collected warning, one per line.
            await Task.Delay(300);
            Assert.True(_failedBindings.Count == 0, string.Join("\n", _failedBindings));
        }

        /// <summary>The trace's binding failures.</summary>
        private sealed class FailedBindings : List<string>, IMvxTrace
        {
            /// <summary>
            /// Both overloads build the final message and pass it to the three-argument Trace, so
            /// every call goes through one filter.
            /// </summary>
            public void Trace(MvxTraceLevel level, string tag, Func<string> message) => Trace(level, tag, message());

            public void Trace(MvxTraceLevel level, string tag, string message, params object[] args) => Trace(level, tag, string.Format(message, args));

            public void Trace(MvxTraceLevel level, string tag, string message)
            {
                // Only warnings whose text starts with "Binding " are kept; other levels and other
                // messages are ignored.
                if (level == MvxTraceLevel.Warning && message.StartsWith("Binding "))
                {
                    // Adds are serialised because traces may come from the screens' loading tasks
                    // on other threads.
                    lock (this)
                    {
                        Add(message);
                    }
                }
            }
        }

        // The request's activity once created (even if its view model closes it again at once),
        // else the activity on top.
        private static Task<Activity> Show(Type viewModel, IDictionary<string, string> parameters = null)
        {
            // The last created activity is remembered, so a new one can be told apart even if its
            // view model closes it at once.
            var before = Activity.LastCreated;
            var bundle = new MvxBundle(parameters ?? new Dictionary<string, string>());
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(viewModel, bundle, null, MvxRequestedBy.Unknown));
            // If no new activity has been created, the current top activity is returned, as when
            // the request is shown as a fragment or dialog.
            return Until(() => Activity.LastCreated != before ? Activity.LastCreated : Top);
        }

        /// <summary>
        /// Product JSON with one topic, one text and one exercise, linked through their topic and
        /// text indices.
        /// </summary>
        private const string Product = "{\"topics\":[{\"topic_index\":1,\"topic_title\":\"Unit 1\"}],"
            + "\"texts\":[{\"text_index\":1,\"topic_index\":1,\"text_title\":\"Text A\",\"learning_object_url\":\"https://cdn.example/wb/text1.zip\"}],"
            + "\"activities\":[{\"activity_index\":1,\"topic_index\":1,\"text_index\":1,\"activity_title\":\"Aufgabe 1\",\"print_page\":12}]}";

        // A signed-in user's workbook whose product (one topic, text and exercise) is stored.
        private static async Task<Book> ShelveWorkbook()
        {
            Mvx.Resolve<ISettings>().CurrentUser = new User { Email = "schueler@schule.example", Role = "schueler" };
            var url = "https://cdn.example/workbook.json";
            // Post is called on the concrete BookRepository, so the registered book repository
            // must be of that type; the book is a workbook whose download URL is the same product
            // JSON URL saved next.
            var book = await ((BookRepository)Mvx.Resolve<IBookRepository>()).Post(new Book { Isbn = "9783000000901", SeriesTitle = "Englisch", Type = Book.BookType.Workbook, DownloadUrl = url });
            // The workbook record shares the book's id, which the book parameters hand to the
            // screens.
            await Mvx.Resolve<IWorkBookRepository>().SaveWorkBookDb(new DbWorkBook { Id = book.Id, ProductJsonUrl = url, ProductJsonContent = Product });
            return book;
        }

        private static void AssertShown(Type fragment)
        {
            // Matches the exact fragment type, not a subclass, among the top activity's support
            // fragments.
            var shown = ((FragmentActivity)Top).SupportFragmentManager.Fragments.FirstOrDefault(f => f.GetType() == fragment);
            Assert.NotNull(shown);
            // A page fragment counts as shown once it has a view, and a dialog fragment once its
            // dialog is showing.
            Assert.True(shown.View != null || (shown as DialogFragment)?.Dialog?.IsShowing == true, fragment.Name + " has no view");
        }
    }
}
