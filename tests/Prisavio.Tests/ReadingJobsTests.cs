using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views.InputMethods;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Views.Activities;
using Xunit;
using static Prisavio.Tests.AppHarness;
using Activity = Android.App.Activity;
using Orientation = Android.Content.Res.Orientation;
using Resource = Vallevia.Prisavio.Droid.Resource;

namespace Prisavio.Tests
{
    /// <summary>
    /// Reading page-image books, keeping them offline, their PDF editions and the saved reading
    /// state, as the student does it against the portal server.
    /// </summary>
    public class ReadingJobsTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// Tiles are matched by the end of their ISBN string, so these values must end the ISBNs
        /// the server gives.
        /// </summary>
        private const string Mathematik = "9783000000011";   // 6 pages, page offset 2, PDF edition
        private const string Englisch = "9783000000028";     // 4 pages, page offset 1
        private const string Lehrerband = "9783000000035";   // 3 pages, teacher's edition

        private readonly PortalFixture _portal;

        public ReadingJobsTests(PortalFixture portal)
        {
            _portal = portal;
            // xUnit builds a new instance for each test, so every test starts with no dialogs
            // recorded.
            UserInteractionAnswers.Clear();
        }

        [Fact]
        public async Task ReaderShowsTheBooksPagesAndOpensAgainOnTheLastPageRead()
        {
            var start = await Shelf(Englisch);
            var tile = Tile(start, Englisch);

            // The licence has ended on the server: the pages are refused (403) and the app says so.
            await _portal.GiveLicence(Englisch, validTo: DateTime.Today.AddDays(-1));
            tile.OpenCommand.Execute(null);
            // The wait needs both the page-information message and no reader on top, which shows
            // the refusal kept the reader from opening.
            await Until(() => UserInteractionAnswers.Shown.Any(t => t.StartsWith("Buchseiteninformationen")) && !(Top is BookViewView));
            Assert.Contains("Ihre Lizenz ist abgelaufen.", UserInteractionAnswers.Shown);

            await _portal.GiveLicence(Englisch);
            tile.OpenCommand.Execute(null);
            var reader = await Reader(4);
            // A fresh open starts at index 0, the first image, not at the first printed page.
            Assert.Equal(0, reader.CurrentPageNumber);
            // Only the third image carries a print number; the two before it show as book start
            // and the last as book end.
            Assert.Equal(new[] { "Buchanfang", "Buchanfang", "1", "Buchende" }, reader.Pages.Select(p => p.DisplayPageNumber));
            var view = Top;
            // The strip fills asynchronously, so the wait lasts until all four thumbnails have
            // bitmaps.
            await Until(() => Thumbnails(view).Count == 4 && Thumbnails(view).All(b => b != null));
            var thumbnails = Thumbnails(view);
            // Thumbnails are stored as files named <page>-z50.png in the pages folder.
            Assert.Contains("4-z50.png", await PageFiles(Englisch));

            // A page past the end shows the last one. Page 1 of the print, entered in the page box,
            // is the third image; its full size comes from the server.
            reader.JumpToPageCommandLandscapeAndOffsetSensitive.Execute(99);
            // The index 99 is clamped to 3, the last of the four pages.
            Assert.Equal(3, reader.CurrentPageNumber);
            reader.ToggleJumpToPageViewCommand.Execute(null);
            var box = view.FindViewById<EditText>(Resource.Id.PageInput);
            // The typed print page 1 maps to index 2 through the book's offset, and submitting
            // hides the page box again.
            box.Text = "1";
            box.OnEditorAction(ImeAction.Go);
            Assert.Equal("Seite 1", reader.CurrentPagesIndicator);
            Assert.False(reader.JumpToPageViewVisible);
            // Full-size images are stored as <page>-org.png, and showing index 2 fetches page 3's
            // file.
            await Until(async () => (await PageFiles(Englisch)).Contains("3-org.png"));

            // Closing releases the thumbnails and remembers the page.
            reader.CloseCommand.Execute(null);
            // The bitmaps were collected before closing, and closing recycles each of them.
            Assert.All(thumbnails, b => Assert.True(b.IsRecycled));
            // The stored last page is index 2, the page shown when the reader was closed.
            await Until(async () => await Mvx.Resolve<IBookUsageRepository>().GetLastOpenedPageNumber(tile.Id) == 2);

            // Turned sideways the reader shows two pages side by side and opens on that page's spread.
            Resources.System.Configuration.Orientation = Orientation.Landscape;
            try
            {
                tile.OpenCommand.Execute(null);
                reader = await Reader(4);
                // Reopened in landscape, index 2 lies on the second spread: pager item 1, shown as
                // pages 1 and 2.
                await Until(() => reader.CurrentPageNumber == 2);
                Assert.Equal("Seite 1 / 2", reader.CurrentPagesIndicator);
                Assert.Equal(1, ((BookViewView)Top).PagesViewPager.CurrentItem);

                // In landscape, the argument 1 also lands on index 2, and four pages give a strip
                // of two spread items.
                reader.JumpToPageCommandLandscapeAndOffsetSensitive.Execute(1);
                Assert.Equal(2, reader.CurrentPageNumber);
                Assert.Equal(2, Thumbnails(Top).Count);
            }
            finally
            {
                Resources.System.Configuration.Orientation = Orientation.Portrait;
            }
        }

        [Fact]
        public async Task LandscapeThumbnailStripHasAnItemForEachSpreadOfAnOddPageCount()
        {
            // The teacher's edition is licensed to and read with the teacher account.
            var start = await Shelf(Lehrerband, PortalFixture.Teacher, PortalFixture.TeacherPassword);
            Resources.System.Configuration.Orientation = Orientation.Landscape;
            try
            {
                Tile(start, Lehrerband).OpenCommand.Execute(null);
                await Reader(3);
                var view = (BookViewView)Top;
                // Three pages give two spreads, the second with a single page, so both the strip
                // and the pager hold 2 items.
                await Until(() => Thumbnails(view).Count == 2 && Thumbnails(view).All(b => b != null));
                Assert.Equal(2, view.PagesViewPager.Adapter.Count);
            }
            finally
            {
                Resources.System.Configuration.Orientation = Orientation.Portrait;
            }
        }

        [Fact]
        public async Task ThumbnailTappedShowsItsPage()
        {
            var start = await Shelf(Englisch);
            Tile(start, Englisch).OpenCommand.Execute(null);
            var reader = await Reader(4);
            var view = (BookViewView)Top;
            await Until(() => Thumbnails(view).Count == 4);

            // In portrait, the third strip child is index 2, and the tap moves both the view model
            // and the pager there.
            view.FindViewById<RecyclerView>(Resource.Id.PagesThumbnailsLinearLayout).GetChildAt(2).PerformClick();

            Assert.Equal(2, reader.CurrentPageNumber);
            Assert.Equal(2, view.PagesViewPager.CurrentItem);
        }

        [Fact]
        public async Task ReloadTappedWhileTheBookIsLoadingAsksAndLoadsThePagesAgain()
        {
            var start = await Shelf(Englisch);
            var tile = Tile(start, Englisch);
            tile.OpenCommand.Execute(null);
            // This first open stores the page list, so the reopening below reads it from the
            // store.
            var first = await Reader(4);
            first.CloseCommand.Execute(null);

            // Opened again (its page list now comes from the store, the reload's from the portal),
            // the reload item is tapped on the main thread as soon as the reader shows, before its
            // pages are placed, and the question is answered "Ja".
            UserInteractionAnswers.Enqueue(true);
            tile.OpenCommand.Execute(null);
            // Counts the page-list changes that leave pages in the list; the stored list and the
            // reload from the portal make 2.
            var loads = 0;
            var reader = await Until(() =>
            {
                var view = Top as BookViewView;
                // Until returns as soon as the lambda gives a non-null view model, so the handler
                // and the posted tap are attached to the new reader only once.
                if (view == null || view.ViewModel == first)
                {
                    return null;
                }
                view.ViewModel.Pages.CollectionChanged += (sender, args) => loads += view.ViewModel.Pages.Count > 0 ? 1 : 0;
                var item = view.FindViewById<Toolbar>(Resource.Id.Toolbar).Menu.FindItem(Resource.Id.action_synchronize);
                // Posting runs the tap on the main thread's next turn, before the reader has
                // placed its pages.
                Application.SynchronizationContext.Post(_ => view.OnOptionsItemSelected(item), null);
                return view.ViewModel;
            });
            // Both loads must have arrived and loading must be over before the question and the
            // page count are checked.
            await Until(() => loads == 2 && !reader.IsLoading);

            Assert.Contains(UserInteractionAnswers.Shown, t => t.StartsWith("Achtung: Das erneute Abrufen aller Buchseiteninformationen"));
            Assert.Equal(4, reader.Pages.Count);
        }

        [Fact]
        public async Task PageSwipedToGetsItsFullSizeImageFromTheServer()
        {
            var start = await Shelf(Englisch);
            Tile(start, Englisch).OpenCommand.Execute(null);
            await Reader(4);

            var pager = ((BookViewView)Top).PagesViewPager;
            // Stepping through items 1 to 3 reaches the last page, whose full-size file 4-org.png
            // is fetched.
            for (var item = 1; item <= 3; item++)
            {
                pager.CurrentItem = item;
            }
            await Until(async () => (await PageFiles(Englisch)).Contains("4-org.png"));
        }

        [Fact]
        public async Task BookIsDownloadedForOfflineUseAndDeletedAgain()
        {
            var start = await Shelf(Englisch);
            var tile = Tile(start, Englisch);
            var progress = new List<BookDownloadProgressMessage>();
            var status = new List<BookDownloadStatus>();
            var messenger = Mvx.Resolve<IMvxMessenger>();
            // Strong references keep the lambda subscribers alive for the whole test.
            messenger.Subscribe<BookDownloadProgressMessage>(progress.Add, MvxReference.Strong);
            messenger.Subscribe<BookDownloadStatusChangedMessage>(m => status.Add(m.Status), MvxReference.Strong);

            Screen.Tap("Alle Produkte");
            // The row is kept so the offline mark can be looked up in that same row before, after
            // downloading and after deleting.
            var row = Screen.Row(tile);
            Assert.Null(Screen.Find("Offline verfügbar", row));

            Screen.LongPress(tile);
            Screen.Tap("Herunterladen");
            await Until(() => status.LastOrDefault() == BookDownloadStatus.Downloaded);
            Assert.NotNull(Screen.Find("Offline verfügbar", row));
            Assert.True((await Mvx.Resolve<IBookRepository>().GetByIsbn(Englisch)).IsDownloaded);
            // A download fetches both sizes of all four pages, eight files in all.
            Assert.Equal(new[] { "1-org.png", "1-z50.png", "2-org.png", "2-z50.png", "3-org.png", "3-z50.png", "4-org.png", "4-z50.png" }, (await PageFiles(Englisch)).OrderBy(f => f));
            // Only messages flagged IsDownload are compared: four percentages, one for each page.
            Assert.Equal(new[] { 24, 48, 71, 95 }, progress.Where(m => m.IsDownload).Select(m => m.ProgressPercent));

            // The true answer confirms the delete question checked below.
            UserInteractionAnswers.Enqueue(true);
            Screen.LongPress(tile);
            Screen.Tap("Löschen");
            await Until(() => status.LastOrDefault() == BookDownloadStatus.Deleted);
            Assert.Contains("Löschen: Möchten Sie die heruntergeladenen Inhalte löschen?", UserInteractionAnswers.Shown);
            Assert.Null(Screen.Find("Offline verfügbar", row));
            Assert.False((await Mvx.Resolve<IBookRepository>().GetByIsbn(Englisch)).IsDownloaded);
            // Deleting removes every page file of the book, including the thumbnails.
            Assert.Empty(await PageFiles(Englisch));
        }

        [Fact]
        public async Task PdfEditionIsOfferedAfterASyncResumedWithItsTicketOpenedAtTheLastPageAndDeleted()
        {
            // The sync marks the book from the portal's PDF-edition list, without an alert.
            var start = await Shelf(Mathematik);
            Assert.True(Tile(start, Mathematik).HasPdfVariant);
            // No dialog has been shown yet, so the sync marked the PDF edition without an alert.
            Assert.Empty(UserInteractionAnswers.Shown);
            var books = Mvx.Resolve<IBookRepository>();
            var book = await books.GetByIsbn(Mathematik);

            // An earlier download broke off after 1000 bytes, its part kept under the address
            // without the ticket (the server gives the file only with a ticket, to the licensed user).
            byte[] pdf;
            using (var http = new HttpClient())
            {
                // The app's session cookie lets this client fetch the file, and the query adds the
                // ticket parameters the server needs.
                http.DefaultRequestHeaders.Add("Cookie", Mvx.Resolve<ISettings>().SessionCookie);
                pdf = await http.GetByteArrayAsync(book.DownloadUrl + "?date=d&key=k");
            }
            var parts = Directory.CreateDirectory(await Mvx.Resolve<ISettings>().GetAppDataFolder("partial-downloads")).FullName;
            // The part is named by the uppercase hex SHA-256 of the ticket-less download URL plus
            // .part, in the partial-downloads folder; the test stores its first 1000 bytes there.
            var partName = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(book.DownloadUrl))) + ".part";
            File.WriteAllBytes(System.IO.Path.Combine(parts, partName), pdf.Take(1000).ToArray());
            var progress = new List<BookDownloadProgressMessage>();
            Mvx.Resolve<IMvxMessenger>().Subscribe<BookDownloadProgressMessage>(progress.Add, MvxReference.Strong);

            // Opening the book offers the PDF edition; taking it and agreeing to continue the
            // earlier download resumes it.
            UserInteractionAnswers.Enqueue(true);
            // The queued true answers the question whether to continue the earlier download.
            Tile(start, Mathematik).OpenCommand.Execute(null);
            (await Dialog<BetaViewerAdviceAlert>()).ConfirmPdfVariantCommand.Execute(null);
            var download = await Dialog<BetaViewerBookDownloadAlert>();
            // The wait needs both the dialog's info text and the repository flag before the file
            // is compared.
            await Until(async () => download.DownloadInfoText != null && (await books.GetByIsbn(Mathematik)).PdfIsDownloaded);
            var file = await Mvx.Resolve<IBooksService>().GetLocalPathForPdf(Mathematik);
            Assert.Equal(pdf, File.ReadAllBytes(file));
            // The first progress message starting at 1000 bytes, with the whole file as total,
            // shows the part was reused instead of fetched again.
            Assert.Equal(1000, progress.First().CurrentBytes);
            Assert.Equal(pdf.Length, progress.First().TotalBytes);

            download.OpenPdfBookInBetaViewer.Execute(null);
            // The viewer opens the local file and shows the book title.
            var viewer = await Until(() => Activity.LastCreated as PdfBetaViewerView);
            Assert.Equal(file, viewer.Intent.Data.Path);
            Assert.Equal("Mathematik", viewer.Title);

            // The SDK reports the reader's turn to the fourth page; opened again, once the SDK has
            // loaded the document, the viewer shows that page.
            viewer.OnPageChanged(null, 3);
            // The page index 3 reported by the viewer is stored as the book's last opened page.
            await Until(async () => (await Mvx.Resolve<IBookUsageRepository>().AllBookUsages()).Any(u => u.BookId == book.Id && u.LastOpenedPage == 3));
            Tile(start, Mathematik).OpenCommand.Execute(null);
            // Reopening creates a new viewer, so the previous instance is excluded from the wait.
            viewer = await Until(() => Activity.LastCreated != viewer ? Activity.LastCreated as PdfBetaViewerView : null);
            // The stored page is applied only after the document-loaded call, which the test makes
            // in place of the SDK.
            viewer.OnDocumentLoaded(null);
            await Until(() => viewer.Page == 3);

            UserInteractionAnswers.Enqueue(true);
            // Once the PDF is downloaded, the product service builds a PDF tile, whose delete
            // command removes the file.
            var pdfTile = Mvx.Resolve<IProductService>().CreateBookProductViewModel(await books.GetByIsbn(Mathematik));
            Assert.IsType<PdfBookProductViewModel>(pdfTile);
            // The queued true answer confirms deleting the PDF.
            pdfTile.DeleteCommand.Execute(null);
            await Until(async () => !(await books.GetByIsbn(Mathematik)).PdfIsDownloaded);
            Assert.False(File.Exists(file));

            // While the portal's PDF-edition list is down, a sync keeps the edition offered.
            await _portal.AdminDelete("/admin/pdf-data");
            try
            {
                await Mvx.Resolve<IBooksService>().ForceSync();
            }
            finally
            {
                await _portal.AdminPost("/admin/pdf-data");
            }
            var kept = await books.GetByIsbn(Mathematik);
            Assert.True(kept.HasPdfVariant);
            // Both the PDF flag and the download URL survive the sync that ran without the list.
            Assert.Equal(book.DownloadUrl, kept.DownloadUrl);
        }

        [Fact]
        public async Task BookLeftOpenIsShownAgainAfterTheAppIsStartedAnew()
        {
            var start = await Shelf(Englisch);
            Tile(start, Englisch).OpenCommand.Execute(null);
            var reader = await Reader(4);
            reader.JumpToPageCommandLandscapeAndOffsetSensitive.Execute(1);

            // The user leaves the app and Android ends its process; the next start runs in the
            // same data folder, behind the kill-switch check, so its start screen runs the
            // restore step that ManualStart runs after that check itself.
            Top.MoveTaskToBack(true);
            // Unlike AppHarness.Setup, no new data folder is chosen here, so the saved reading
            // position survives the restart.
            UserDialogs.Init(new Activity());
            new Setup(Application.Context).Initialize();
            Mvx.Resolve<IVolatileSettingsService>().DidCheckForDeactivatedApp = true;
            Show(typeof(StartViewModel));
            var restart = await Until(() => ((MvxActionBarActivity)Top).ViewModel as StartViewModel);
            // The restore step is private, so it is invoked by reflection on the new start view
            // model.
            typeof(StartViewModel).GetMethod("TryLoadLastSavedBookPosition", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(restart, null);

            reader = await Reader(4);
            // The reopened reader shows the same book, and the wait checks it returns to index 2.
            Assert.Equal(Tile(start, Englisch).Id, reader.BookId);
            await Until(() => reader.CurrentPageNumber == 2);
        }
        // The student (or the user given) holds a licence for the book; the synced start screen
        // shows its tile.
        private async Task<StartViewModel> Shelf(string isbn, string email = PortalFixture.Student, string password = PortalFixture.StudentPassword)
        {
            _portal.StartApp();
            await _portal.SignIn(email, password);
            // The licence is given after sign-in, and the sync below fetches it.
            await _portal.GiveLicence(isbn, email);
            var start = await Screen.Start();
            start.SyncCommand.Execute(null);
            // Tile returns null until the sync has brought the book, and Until keeps polling until
            // then.
            await Until(() => Tile(start, isbn) != null);
            return start;
        }

        private static AbstractBookProductViewModel Tile(StartViewModel start, string isbn)
        {
            // The products are copied with ToList before filtering, and the ISBN is matched by its
            // end.
            return start.AllProductsViewModel.AllProducts.ToList().OfType<AbstractBookProductViewModel>().FirstOrDefault(p => p.IsbnString.EndsWith(isbn));
        }

        private static void Show(Type viewModel)
        {
            // An empty MvxBundle goes along with the request as its parameters.
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(viewModel, new MvxBundle(), null, MvxRequestedBy.Unknown));
        }

        private static async Task<BookViewViewModel> Reader(int pages)
        {
            await Until(() => Top is BookViewView);
            var reader = ((BookViewView)Top).ViewModel;
            // The wait also needs loading to be over, because the page list can reach its count
            // while loading still runs.
            await Until(() => reader.Pages.Count == pages && !reader.IsLoading);
            return reader;
        }

        // The bitmaps of the reader's thumbnail strip, one for each item (null while loading).
        private static List<Bitmap> Thumbnails(Activity reader)
        {
            var strip = reader.FindViewById<RecyclerView>(Resource.Id.PagesThumbnailsLinearLayout);
            // One entry for each child the strip currently holds; an image without a
            // BitmapDrawable gives null.
            return Enumerable.Range(0, strip.ChildCount)
                .Select(i => (strip.GetChildAt(i).FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view).Drawable as BitmapDrawable)?.Bitmap)
                .ToList();
        }

        // The names of the book's page images in the app's pages folder.
        private static async Task<string[]> PageFiles(string isbn)
        {
            var folder = await Mvx.Resolve<ISettings>().GetAppDataFolder(AppDataFolders.PagesFolder);
            // A missing pages folder gives an empty array; otherwise files in all subfolders whose
            // path contains the ISBN count.
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => f.Contains(isbn)).Select(System.IO.Path.GetFileName).ToArray()
                : new string[0];
        }

        // The view model of the dialog the top screen shows.
        private static async Task<T> Dialog<T>() where T : class
        {
            T dialog = null;
            // The last dialog fragment whose DataContext is a T ends the wait; the assignment
            // inside the lambda hands it to the caller.
            await Until(() => (dialog = ((FragmentActivity)Top).SupportFragmentManager.Fragments.OfType<MvxDialogFragment>()
                .Select(f => f.DataContext).OfType<T>().LastOrDefault()) != null);
            return dialog;
        }
    }
}
