/*
 * Drives the catalogue against the portal fixture: syncing products into the book repository, the
 * start shelves and their options, hiding and showing again, search history, browsing, unlock
 * dialogs and opening each kind of product. xUnit builds a new instance for each test, so the
 * constructor restarts the app and removes every licence on the shared portal before each one.
 * Most tests then call SignedInStart, which grants licences, signs in and opens the start screen
 * in that order, run a sync, and check the repository, the view models or the dialogs shown,
 * polling with AppHarness.Until wherever the app works in the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Dialogs;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Droid.Views.Dialogs;
using Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments;
using Xunit;
using Resource = Vallevia.Prisavio.Droid.Resource;

namespace Prisavio.Tests
{
    /// <summary>The catalogue: sync, start shelves, hiding, search and browse, unlocking and opening.</summary>
    public class CatalogueJobsTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// The same fixture instance is shared by all tests of this class.
        /// </summary>
        private readonly PortalFixture _portal;

        public CatalogueJobsTests(PortalFixture portal)
        {
            _portal = portal;
            // The app is started again and the licences left by an earlier test are removed; Wait
            // is used because a constructor cannot await.
            portal.StartApp();
            portal.AdminDelete("/admin/licences").Wait();
            UserDialogsAnswers.Clear();
        }

        /// <summary>
        /// Resolved on every access rather than stored, so it always reaches the repository
        /// registered by the latest app start.
        /// </summary>
        private static IBookRepository Books => Mvx.Resolve<IBookRepository>();

        // The student signed in on the start screen, with a licence for each ISBN given.
        private async Task<StartViewModel> SignedInStart(params string[] isbns)
        {
            // Licences are granted before sign-in; with no ISBNs the student signs in without any
            // licence.
            foreach (var isbn in isbns)
            {
                await _portal.GiveLicence(isbn);
            }
            await _portal.SignIn();
            return await Screen.Start();
        }

        /// <summary>
        /// Builds a navigation request with the parameters as its bundle and no saved state, so the
        /// loader creates the view model and hands it those values as a navigation would.
        /// </summary>
        private static T Load<T>(IDictionary<string, string> parameters) where T : IMvxViewModel
        {
            var request = new MvxViewModelRequest(typeof(T), new MvxBundle(parameters), null, MvxRequestedBy.Unknown);
            return (T)Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
        }

        [Fact]
        public async Task SyncWritesTheServersProductsWithLicencesOnlyWhereGiven()
        {
            // Only the first ISBN gets a licence.
            var start = await SignedInStart("9783000000011");

            start.SyncCommand.Execute(null);
            await Screen.Synced();

            // GetAllBooksUnfiltered also returns products that a filtered query may leave out; the
            // rows are keyed by ISBN for lookups.
            var rows = (await ((BookRepository)Books).GetAllBooksUnfiltered()).ToDictionary(x => x.Isbn);
            // Sorted so the check does not depend on the order in which the repository returns
            // rows.
            Assert.Equal(new[] { "9783000000011", "9783000000028", "9783000000035", "9783000000103", "9783000000202", "9783000000301" }, rows.Keys.OrderBy(x => x));
            // Each listed ISBN must be stored with the product type at the same position, for
            // example the second one as a workbook.
            Assert.Equal(new[] { Book.BookType.Book, Book.BookType.Workbook, Book.BookType.Multibook, Book.BookType.ExamCoach },
                new[] { "9783000000011", "9783000000103", "9783000000202", "9783000000301" }.Select(x => rows[x].Type));
            Assert.Equal("Mathematik", rows["9783000000011"].SeriesTitle);
            // The licence given by default ends one year from today; only the date part is
            // compared.
            Assert.Equal(DateTime.Today.AddYears(1), rows["9783000000011"].LicenceFinalDate.Value.Date);
            // No product without a licence may be marked as the user's or carry an end date.
            Assert.Equal(new[] { "9783000000011" }, rows.Values.Where(x => x.IsMyBook || x.LicenceFinalDate.HasValue).Select(x => x.Isbn));
        }

        [Fact]
        public async Task SyncKeepsEveryStoredProductsIdAndStateThroughSignOutAndIn()
        {
            // After the first sync a product without a licence is marked hidden, and the id of
            // every row is recorded as the baseline.
            var start = await SignedInStart("9783000000011");
            await start.SyncEverything(false);
            var hidden = await Books.GetByIsbn("9783000000028");
            hidden.IsExcluded = true;
            await Books.Update(hidden);
            var ids = (await ((BookRepository)Books).GetAllBooksUnfiltered()).ToDictionary(x => x.Isbn, x => x.Id);

            await start.SyncEverything(false);   // the student's sync, with a teacher's edition stored
            // The confirmation that sign-out asks for is answered yes before the command runs.
            UserInteractionAnswers.Enqueue(true);
            start.LogoutCommand.Execute(null);
            await AppHarness.Until(() => !start.LoggedIn);
            // A sync while signed out must neither drop nor re-create rows.
            await start.SyncEverything(false);   // a refresh while signed out
            await _portal.SignIn();
            await start.SyncEverything(false);

            var rows = await ((BookRepository)Books).GetAllBooksUnfiltered();
            // Every ISBN must keep the id it had before the sign-out and sign-in, and the hidden
            // product must stay hidden.
            Assert.Equal(ids, rows.ToDictionary(x => x.Isbn, x => x.Id));
            Assert.True(rows.Single(x => x.Isbn == hidden.Isbn).IsExcluded);
        }

        [Fact]
        public async Task StartShelvesShowTheLicensedProductsAndTheirOptions()
        {
            var start = await SignedInStart("9783000000011", "9783000000103");
            // With this flag cleared the sync shows the latest-products hint dialog, which must be
            // confirmed.
            Mvx.Resolve<ISettings>().LatestProductsMessageSeen = false;

            // The sync is started without awaiting it so the hint can be found and confirmed while
            // it runs; it is awaited only afterwards.
            var sync = start.SyncEverything(false);
            var hint = await AppHarness.Until(() => Screen.Fragment<MvxDialogFragment>()?.DataContext as StartViewLatestAlert);
            hint.OkButtonClickedCommand.Execute(null);
            await sync;

            var latest = start.LatestProductsViewModel.LatestUsedProducts;
            // Sorted descending, so "Mathematik" comes before "Deutsch" whatever the shelf order.
            Assert.Equal(new[] { "Mathematik", "Deutsch" }, latest.Select(x => x.Line1).OrderByDescending(x => x));
            // Both shelves must hold the same product ids.
            Assert.Equal(latest.Select(x => x.Id).OrderBy(x => x), start.AllProductsViewModel.AllProducts.Select(x => x.Id).OrderBy(x => x));
            Assert.True(Mvx.Resolve<ISettings>().LatestProductsMessageSeen);

            var book = latest.First(x => x.Line1 == "Mathematik");
            // The options command toggles: the first call opens options for this item, the second
            // closes them again.
            book.OptionsCommand.Execute(null);
            Assert.Same(book, start.OptionsProduct.Item);
            // A licensed product that is not hidden can be hidden and does not need unlocking.
            Assert.True(start.OptionsProduct.AllowExclusion && !start.OptionsProduct.IsExcluded && !start.OptionsProduct.IsUnlockable);
            book.OptionsCommand.Execute(null);
            Assert.False(start.OptionsProductExists);

            start.ShowProductActionsCommand.Execute(null);
            Assert.NotNull(Screen.Fragment<StartViewProductActionsFragment>());
            Assert.True(start.ProductActionsViewModel.IsSelected);
        }

        [Fact]
        public async Task HidingAProductMovesItOffTheLatestShelfUntilShownAgain()
        {
            var start = await SignedInStart("9783000000011");
            await start.SyncEverything(false);
            var product = Assert.Single(start.LatestProductsViewModel.LatestUsedProducts);
            var id = product.Id;

            // A long press opens the options, where the hide entry is tapped.
            Screen.LongPress(product);
            Screen.Tap("Ausblenden");
            // Waits until the shelf is empty and the options are closed, which happens once the
            // change is saved.
            await AppHarness.Until(() => !start.LatestProductsViewModel.LatestUsedProducts.Any() && !start.OptionsProductExists);
            Assert.True((await Books.Get(id)).IsExcluded);

            Screen.Tap("Alle Produkte");
            Screen.LongPress(start.AllProductsViewModel.AllProducts.Single());
            // A hidden product offers only the entry to show it again, never the hide entry.
            Assert.Null(Screen.Find("Ausblenden"));
            Screen.Tap("Einblenden");
            await AppHarness.Until(() => start.LatestProductsViewModel.LatestUsedProducts.Any());
            Assert.False((await Books.Get(id)).IsExcluded);
        }

        [Fact]
        public async Task SearchFindsProductsAndKeepsItsHistoryNewestFirst()
        {
            // Signed in without any licence.
            var start = await SignedInStart();
            await start.SyncEverything(false);
            start.SearchCommand.Execute(null);
            var search = await AppHarness.Until(() => Screen.Top.ViewModel as StartSearchViewModel);
            // With no saved terms the list is labelled as suggestions.
            Assert.Equal("Vorschläge", search.SearchRecommendationsLabelText);

            foreach (var term in new[] { "Mathematik", "Englisch" })
            {
                search.SearchTerm = term;
                // Each term is searched, its results awaited, and then saved to the history.
                search.ExecuteSearch(true);
                await AppHarness.Until(() => search.SearchResults.Any());
                search.SaveCurrentSearchTerm();
            }

            // The results are those of the last search only; the history lists the newest term
            // first.
            Assert.Equal(new[] { "Englisch" }, search.SearchResults.Select(x => x.Line1));
            Assert.Equal(new[] { "Englisch", "Mathematik" }, search.SearchRecommendations);
            Assert.Equal("Letzte Suchbegriffe", search.SearchRecommendationsLabelText);
            search.ClearSearchTermsCommand.Execute(null);
            // Clearing the history brings the suggestions label back.
            Assert.Equal("Vorschläge", search.SearchRecommendationsLabelText);
        }

        [Fact]
        public async Task BrowseListsTheCatalogueAndAnUnknownLicenceCodeIsRefused()
        {
            var start = await SignedInStart();
            await start.SyncEverything(false);
            // Opens the unlock screen on its browse part, named through the InitialPart parameter.
            var unlock = Load<ExtendedUnlockViewModel>(new Dictionary<string, string> { ["InitialPart"] = "Browse" });

            await unlock.BrowsePart.FillBookList();
            // Five of the six stored products are listed.
            Assert.Equal(5, unlock.BrowsePart.Books.Count);   // the teacher's edition is not for students

            unlock.ShowScanControllerCommand.Execute(null);
            unlock.ScanPart.BookCode = "ABCD-1234-EFGH";
            unlock.ScanPart.SearchCommand.Execute(null);
            // An unknown licence code shows the not-found message, and the stored product count
            // stays at six.
            await AppHarness.Until(() => UserInteractionAnswers.Shown.Contains("Zu diesem Code wurde kein Buch gefunden."));
            Assert.Equal(6, (await ((BookRepository)Books).GetAllBooksUnfiltered()).Count);
        }

        [Fact]
        public async Task OpeningWithoutLicenceAsksToSignInThenShowsTheServersRefusals()
        {
            // The licence belongs to the student, but the app has not signed in yet.
            await _portal.GiveLicence("9783000000028");
            var start = await Screen.Start();
            await start.SyncEverything(false);
            var open = Mvx.Resolve<IBookOpenService>();
            // Opening a product with no licence while signed out must ask for a sign-in with the
            // unlock message.
            open.OpenProduct(await Books.GetByIsbn("9783000000011"), null);

            // The method group Screen.Fragment is polled until the dialog exists.
            var login = (await AppHarness.Until(Screen.Fragment<LoginDialog>)).ViewModel;
            Assert.Equal("Melden Sie sich an, um das Produkt freizuschalten.", login.LoginMessage);
            login.LoginComponent.Email = PortalFixture.Student;
            login.LoginComponent.Password = PortalFixture.StudentPassword;
            login.LoginComponent.LoginCommand.Execute(null);

            var unlock = (await AppHarness.Until(Screen.Fragment<UnlockBookDialog>)).ViewModel;
            // Waits until the title is no longer null, which shows the dialog has loaded.
            await AppHarness.Until(() => unlock.Title);
            Screen.Type("Geben Sie den Lizenzcode aus Ihrem Buch ein, um es freizuschalten.", "ABCD-1234-EFGH");
            // The app goes to the background and comes back: the keyboard's enter key still unlocks.
            var dialog = Screen.Fragment<UnlockBookDialog>();
            // Saving and resuming the dialog acts out a trip to the background; the editor action
            // on its text field must still start the unlock.
            dialog.OnSaveInstanceState(new Bundle());
            dialog.OnResume();
            dialog.Dialog.Window.DecorView.FindViewById<EditText>(Resource.Id.editText).OnEditorAction(ImeAction.Done);
            // Unlocking is refused until the terms are accepted, both from the keyboard and from
            // the button.
            Assert.Equal("Bitte akzeptieren Sie die Nutzungs- und Lizenzbedingungen.", unlock.Error);
            // The error is cleared so the same message from the button can be told apart from the
            // one before.
            unlock.Error = null;
            Screen.Tap("Freischalten");
            Assert.Equal("Bitte akzeptieren Sie die Nutzungs- und Lizenzbedingungen.", unlock.Error);
            Screen.Tap("Ich akzeptiere die Nutzungs- und Lizenzbedingungen.");
            Screen.Tap("Freischalten");
            // With the terms accepted the code reaches the server, which rejects it as invalid.
            await AppHarness.Until(() => unlock.Error == "Der Lizenzcode ist ungültig.");
            unlock.CloseDialog.Execute(null);

            open.OpenProduct(await Books.GetByIsbn("9783000000202"), null);
            unlock = (await AppHarness.Until(Screen.Fragment<UnlockBookDialog>)).ViewModel;
            // Unlocking without a code is offered for this product, but the server refuses it
            // because no licence exists.
            await AppHarness.Until(() => unlock.AllowUnlockingWithoutCode);
            unlock.UnlockWithoutCodeCommand.Execute(null);
            await AppHarness.Until(() => unlock.Error == "Für dieses Produkt liegt keine Lizenz vor.");
            // SingleOrDefault throws while the shelf holds more than one product, which counts as
            // not yet, so this waits for exactly one.
            var shelf = await AppHarness.Until(() => start.LatestProductsViewModel.LatestUsedProducts.SingleOrDefault());
            Assert.Equal("Englisch", shelf.Line1);   // signed in, only the licensed product is the user's
        }

        [Fact]
        public async Task InAppPurchaseStaysUnpaidAndRecordsNothing()
        {
            var start = await SignedInStart();
            await start.SyncEverything(false);
            var book = await Books.GetByIsbn("9783000000011");
            // The book is chosen by its id, passed as a string under the view model's id key.
            var purchase = Load<UnlockIAPBookViewModel>(new Dictionary<string, string> { [UnlockBookViewModel.IdKey] = book.Id.ToString() });
            // The title holds the product name once the view model has loaded the book.
            await AppHarness.Until(() => purchase.Title == "Mathematik kaufen");

            purchase.PrivacyAccepted = true;
            purchase.TermsAndLicenseConditionsAccepted = true;
            purchase.UnlockWithoutCodeCommand.Execute(null);

            var settings = Mvx.Resolve<ISettings>();
            // Purchases are switched off, so accepting both checkboxes and buying leaves the label
            // unchanged and records no product.
            Assert.False(settings.IAPEnabled);
            Assert.Empty(settings.PurchasedNotUnlockedProducts);
            Assert.Equal("Jetzt kaufen", purchase.UnlockLabel);
            Assert.False((await Books.GetByIsbn(book.Isbn)).IsMyBook);
        }

        [Fact]
        public async Task OpenShowsEachProductInItsViewerAndAsksWhatToDoWithAnExpiredOne()
        {
            var start = await SignedInStart("9783000000011", "9783000000103", "9783000000202");
            // This licence ended yesterday, so opening that product must handle an expired
            // licence.
            await _portal.GiveLicence("9783000000028", validTo: DateTime.Today.AddDays(-1));
            await start.SyncEverything(false);
            var open = Mvx.Resolve<IBookOpenService>();

            open.OpenProduct(await Books.GetByIsbn("9783000000011"), null);
            // Its PDF edition is offered first; "not now" opens its pages.
            (await AppHarness.Until(() => Screen.Fragment<MvxDialogFragment>()?.DataContext as BetaViewerAdviceAlert)).CloseDialog.Execute(null);
            await AppHarness.Until(() => Screen.Top.ViewModel is BookViewViewModel);
            open.OpenProduct(await Books.GetByIsbn("9783000000103"), null);
            await AppHarness.Until(() => Screen.Top.ViewModel is WorkBookViewModel);
            // The prompt to load the media first is answered yes; the first open downloads, and
            // the second, after the download, opens the viewer.
            UserInteractionAnswers.Enqueue(true);   // load the media first
            open.OpenProduct(await Books.GetByIsbn("9783000000202"), null);
            await AppHarness.Until(async () => (await Books.GetByIsbn("9783000000202")).IsDownloaded);
            open.OpenProduct(await Books.GetByIsbn("9783000000202"), null);
            await AppHarness.Until(() => Screen.Top.ViewModel is MultibookViewModel);

            // In the expired-licence dialog the hide button is chosen.
            UserDialogsAnswers.Enqueue("Ausblenden");
            open.OpenProduct(await Books.GetByIsbn("9783000000028"), null);
            await AppHarness.Until(async () => (await Books.GetByIsbn("9783000000028")).IsExcluded);
            // The recorded entry holds the dialog's title and message followed by both button
            // labels.
            Assert.Contains("Lizenz abgelaufen\nDie Lizenz für dieses Produkt ist abgelaufen und kann nicht verlängert werden.: Ausblenden | Shop öffnen", UserDialogsAnswers.Shown);
        }
    }
}
