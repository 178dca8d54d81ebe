/*
 * Drives media books from a licence to their content. Each test first calls Licensed, which
 * restarts the app, signs in, grants the licence and forces a sync, then opens the book from the
 * shelf or through the open service, answering the download prompts in advance. The asset test
 * walks every chapter and every asset, checks what each kind of asset opens (an activity, the
 * player or the browser) and ends by checking that no error message was shown. The other tests
 * cover a book without assets and downloading all chapters when one chapter has no bundle of its
 * own.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;
using Vallevia.Prisavio.Core.Services.Uma;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Full.PdfBeta;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start;
using Vallevia.Prisavio.Droid.Views.Activities;
using Xunit;
using static Prisavio.Tests.AppHarness;

namespace Prisavio.Tests
{
    /// <summary>Media books (multibook, exam coach): licence, download, chapters and every asset kind.</summary>
    public class MediaJobsTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// Shared by all tests of this class; each test restarts the app itself through Licensed.
        /// </summary>
        private readonly PortalFixture _portal;

        public MediaJobsTests(PortalFixture portal)
        {
            _portal = portal;
        }

        [Theory]
        [InlineData("9783000000202")]
        [InlineData("9783000000301")]
        public async Task LicensedMediaBookIsDownloadedAndEveryAssetOpens(string isbn)
        {
            // Runs once for each ISBN given above.
            await Licensed(isbn);

            // Tapped on the shelf: the download is offered and accepted, then tapped again to open.
            var book = await Mvx.Resolve<IBookRepository>().GetByIsbn(isbn);
            // The shelf view model is built from the container and filled from the repository.
            var shelf = Mvx.IocConstruct<AllProductsViewModel>();
            await shelf.Fill();
            // The download offer is answered yes before the item is tapped.
            UserInteractionAnswers.Enqueue(true);
            shelf.AllProducts.Single(x => x.Id == book.Id).OpenCommand.Execute(null);
            await Until(() => UserInteractionAnswers.Shown.Any(x => x.StartsWith("Download abgeschlossen")));
            Assert.True((await Mvx.Resolve<IBookRepository>().GetByIsbn(isbn)).IsDownloaded);

            // Filled again so its items are rebuilt from the repository after the download; the
            // second tap then opens the book.
            await shelf.Fill();
            shelf.AllProducts.Single(x => x.Id == book.Id).OpenCommand.Execute(null);
            // Waits until the media view is on top and its second-level list has entries.
            await Until(() => (Top as MvxActionBarActivity)?.ViewModel is MultibookViewModel m && m.Level2Entries.Count > 0);
            var media = (MultibookViewModel)((MvxActionBarActivity)Top).ViewModel;
            Assert.True(media.Level1Entries.Count > 0);

            var browser = (MvxWebBrowserTask)Mvx.Resolve<IMvxWebBrowserTask>();
            // Copied so the loop does not enumerate a collection that navigation may change.
            foreach (var chapter in media.Level1Entries.ToList())
            {
                chapter.NavigateToCommand.Execute(chapter);
                await Until(() => media.Level2Entries.OfType<MultiBookAssetIndexItem>().Any());
                foreach (var asset in media.Level2Entries.OfType<MultiBookAssetIndexItem>().ToList())
                {
                    // Activities started up to now are counted so that only those started by this
                    // tap are looked at below.
                    var started = Activity.Started.Count;
                    asset.NavigateToCommand.Execute(asset);
                    // Audio plays in the screen and web pages open in the browser: they start nothing.
                    var intent = asset.AssetType == MultiBookAssetType.Audio || asset.AssetType == MultiBookAssetType.External
                        ? null : await Until(() => Activity.Started.Skip(started).LastOrDefault());
                    switch (asset.AssetType)
                    {
                        // A PDF is started with its file as the intent data, and a PDF viewer view
                        // model is left ready to be taken.
                        case MultiBookAssetType.Pdf:
                            Assert.EndsWith(asset.Filename, intent.Data.Path);
                            Assert.NotNull(Mvx.Resolve<IPdfViewModelService>().PullViewModel<MultiBookPdfViewerViewModel>());
                            break;
                        case MultiBookAssetType.Audio:
                            await Until(() => media.PlayerViewModel.IsVisible);
                            break;
                        case MultiBookAssetType.Video:
                            // A video passes its file path as an intent extra.
                            Assert.EndsWith(asset.Filename, intent.GetStringExtra(VideoActivity.VideoPathKey));
                            break;
                        case MultiBookAssetType.Image:
                            // An image opens a viewer whose view model holds the file path.
                            Assert.EndsWith(asset.Filename, ((ImageViewerViewModel)((MvxActionBarActivity)Top).ViewModel).ImageFilePath);
                            // The viewer is closed so it does not stay on top for the assets that
                            // follow.
                            Top.Finish();
                            break;
                        case MultiBookAssetType.WordDocument:
                            // The started intent wraps the intent that views the document in its
                            // ExtraIntent extra; that inner intent's file must exist.
                            var document = (Intent)intent.GetParcelableExtra(Intent.ExtraIntent);
                            Assert.EndsWith(asset.Filename, document.Data.Path);
                            Assert.True(File.Exists(document.Data.Path));
                            break;
                        case MultiBookAssetType.External:
                            // An external link must be the last page the browser task was asked to
                            // show.
                            Assert.Equal(asset.ExternalUrl, browser.ShownPages.Last());
                            break;
                        default:
                            // An asset of an unknown kind fails the test, naming its title.
                            throw new InvalidOperationException(asset.Title + " has no kind");
                    }
                }
            }

            // No message beginning with "Fehler" may have been shown during the whole run.
            Assert.DoesNotContain(UserInteractionAnswers.Shown, x => x.StartsWith("Fehler"));
        }

        [Fact]
        public async Task MediaBookWithExercisesOnlyOpensWithoutDownload()
        {
            await Licensed("9783000000202");
            var books = Mvx.Resolve<IBookRepository>();
            var book = await books.GetByIsbn("9783000000202");
            // Marking the book as having no assets must let it open straight away, without a
            // download prompt.
            book.HasAssets = false;
            await books.Update(book);

            Mvx.Resolve<IBookOpenService>().OpenProduct(book, null);

            await Until(() => (Top as MvxActionBarActivity)?.ViewModel is MultibookViewModel m && m.Level2Entries.Count > 0);
            Assert.DoesNotContain(UserInteractionAnswers.Shown, x => x.StartsWith("Herunterladen"));
        }

        [Fact]
        public async Task DownloadingAllChaptersGoesOnPastAChapterWithoutItsOwnBundle()
        {
            await Licensed("9783000000202");
            var books = Mvx.Resolve<IBookRepository>();
            // The download prompt on first opening is answered yes, and the test waits until the
            // book counts as downloaded.
            UserInteractionAnswers.Enqueue(true);
            Mvx.Resolve<IBookOpenService>().OpenProduct(await books.GetByIsbn("9783000000202"), null);
            await Until(async () => (await books.GetByIsbn("9783000000202")).IsDownloaded);

            // The second chapter has a bundle of its own, the first has none.
            var multibook = await Mvx.Resolve<IMultiBookService>().GetMultiBook("9783000000202");
            // Only the second chapter gets a bundle URL on the portal; the first chapter keeps
            // none.
            multibook.GetChapters()[1].AssetBundleUrl = _portal.BaseUrl + "/files/zips/9783000000202.zip";
            // In the dialog that follows, the option to download all chapters is chosen.
            UserDialogsAnswers.Enqueue("Alle Abschnitte herunterladen");
            await Mvx.Resolve<IMultibookUmaHandleService>().TryShowExercises(multibook, "2");

            // The download for the chapter without a bundle fails with the connection message, but
            // the run goes on and chapter "2" is still marked downloaded.
            Assert.Contains("Download fehlgeschlagen: Bitte überprüfe Deine Internetverbindung und versuche es erneut.", UserInteractionAnswers.Shown);
            Assert.True((await Mvx.Resolve<IMultibookChapterStatusRepository>().Get("9783000000202", "2")).IsDownloaded);
        }

        // The student signed in, holding a licence for the media book, after a sync.
        private async Task Licensed(string isbn)
        {
            // Restarts the app and clears the queued answers so nothing is left over from an
            // earlier test.
            _portal.StartApp();
            UserInteractionAnswers.Clear();
            await _portal.SignIn();
            await _portal.GiveLicence(isbn);
            // The licence is granted after sign-in, so this sync runs with it already on the
            // portal.
            await Mvx.Resolve<IBooksService>().ForceSync();
        }
    }
}
