/*
 * Drives the Android app end to end against a portal that xUnit shares across this class. Every
 * test first calls OpenWorkbook, which restarts the app, licenses and signs in the student, syncs
 * the catalogue and opens the workbook from the shelf. Tests then run commands or tap views and
 * wait with Until on lambdas that return null until the expected state appears. Shown gives the
 * URL of the visible exercise page, Db the stored workbook row, and Part the view model of the
 * latest fragment of a type. UserInteractionAnswers holds the queued dialog answers and records
 * the messages shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Views.Activities;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Xunit;
using static Prisavio.Tests.AppHarness;

namespace Prisavio.Tests
{
    /// <summary>
    /// The interactive workbook (9783000000103), licensed to the student through the portal's
    /// admin route and opened from the shelf. The stand-in web view runs no script: every question
    /// to the exercise page is answered "null".
    /// </summary>
    public class WorkbookJobsTests : IClassFixture<PortalFixture>
    {
        private const string Isbn = "9783000000103";
        /// <summary>
        /// The shared fixture keeps state between tests, which is why OpenWorkbook restarts the app
        /// and clears the queued answers on every call.
        /// </summary>
        private readonly PortalFixture _portal;

        public WorkbookJobsTests(PortalFixture portal)
        {
            _portal = portal;
        }

        [Fact]
        public async Task OpenedWorkbookShowsItsFirstExerciseFromThePatchedPage()
        {
            var workbook = (await OpenWorkbook()).ViewModel;

            var url = workbook.WebView.CurrentUrl();
            // A URL such as …/text1/index.mobile.123.v5.html?a5_start_task=0 matches: text1's
            // folder, opened at start task 0.
            Assert.Matches(@"/text1/index\.mobile\.\d+\.v5\.html\?a5_start_task=0$", url);
            // The URL is a file URI, so its local path is the page on disk, read to check what was
            // added to it.
            var page = File.ReadAllText(new Uri(url).LocalPath);
            Assert.Contains(Mvx.Resolve<IMvxResourceLoader>().GetTextResource("Pages/cinderella_script.js"), page);
            Assert.Contains("A5.LMS_APIS = 'LocalStorage';", page);
        }

        [Fact]
        public async Task FullDownloadFetchesTheContentOfEveryText()
        {
            var workbook = (await OpenWorkbook(fullDownload: true)).ViewModel;

            // The page sits at <workbook>/text1/index…html, so two GetDirectoryName calls give the
            // workbook folder that text2.zip is expected in.
            var folder = Path.GetDirectoryName(Path.GetDirectoryName(new Uri(workbook.WebView.CurrentUrl()).LocalPath));
            // There is no assert: waiting for text2.zip to appear is itself the check.
            await Until(() => File.Exists(Path.Combine(folder, "text2.zip")) ? folder : null);
        }

        [Fact]
        public async Task NextAndPreviousGoFromTextToTextOnScreen()
        {
            var workbook = (await OpenWorkbook()).ViewModel;

            workbook.NextActivityCommand.Execute(null);
            // Each wait yields null until a visible web view shows the given text's folder and
            // then returns its URL, so the page loads the commands start are awaited.
            var next = await Until(() => Shown(workbook, "/text2/"));
            workbook.PreviousActivityCommand.Execute(null);
            var back = await Until(() => Shown(workbook, "/text1/"));
            // The next text was preloaded meanwhile: its web view is swapped in.
            workbook.NextActivityCommand.Execute(null);
            var again = await Until(() => Shown(workbook, "/text2/"));

            Assert.EndsWith("?a5_start_task=0", next);
            // Going back from text2 is expected to open text1 at a5_start_task=1, not at 0.
            Assert.EndsWith("?a5_start_task=1", back);
            // The preloaded page that is reused must carry exactly the URL shown the first time.
            Assert.Equal(next, again);
            // The stored ProgressIndex is expected to be 3 after these three moves.
            Assert.Equal(3, (await Db(workbook)).ProgressIndex);
        }

        [Fact]
        public async Task IndexAndSearchOpenTheChosenExercise()
        {
            var view = await OpenWorkbook();
            var workbook = view.ViewModel;

            workbook.OpenIndexCommand.Execute(null);
            var index = await Part<WorkBookIndexFragment, WorkBookIndexViewModel>(view);
            // This wait lets the index fill its third section; the one after choosing topic and
            // text lets that section refill before its first item is picked.
            await Until(() => index.Section2Items.FirstOrDefault());
            // Choosing entry 1, then 0, then 0 is expected to open text2 at its first exercise.
            index.SetSelection0(1);
            index.SetSelection1(0);
            await Until(() => index.Section2Items.FirstOrDefault());
            index.SetSelection2(0);
            var chosen = await Until(() => Shown(workbook, "/text2/"));

            workbook.OpenSearchCommand.Execute(null);
            var search = await Part<WorkBookSearchFragment, WorkBookSearchViewModel>(view);
            await Until(() => search.WorkBook);
            // The term is typed with spaces around it; the history later holds 'lehre' trimmed.
            Fragment<WorkBookSearchFragment>(view).View.FindViewById<EditText>(Resource.Id.search_input).Text = " lehre ";
            // SingleOrDefault yields null while there are no results or several, so the wait lasts
            // until exactly one result is listed.
            var found = await Until(() => search.SearchResults.SingleOrDefault());
            search.SelectResultCommand.Execute(found);
            var selected = await Until(() => Shown(workbook, "/text1/"));
            // The history must be in the database before the search screen is reopened, so that
            // the new screen can read it.
            await Until(async () => (await Db(workbook)).SearchHistory);
            workbook.OpenSearchCommand.Execute(null);
            var again = await Part<WorkBookSearchFragment, WorkBookSearchViewModel>(view);
            await Until(() => again.SearchHistory.FirstOrDefault());

            Assert.EndsWith("?a5_start_task=0", chosen);
            // The result with Index 2 and TextIndex 1 opens /text1/ at a5_start_task=1.
            Assert.Equal(new[] { 2, 1 }, new[] { found.Index, found.TextIndex });
            Assert.EndsWith("?a5_start_task=1", selected);
            Assert.Equal(new[] { "lehre" }, again.SearchHistory);
        }

        [Fact]
        public async Task HomeworkIsAddedFromTheExerciseAndTheIndexAndRemovedFromTheList()
        {
            var workbook = (await OpenWorkbook()).ViewModel;

            // Adds the exercise on screen, which is text1's first, to the homework.
            workbook.AddHomeworkCommand.Execute(null);
            await Until(() => workbook.IsCurrentExerciseHomework ? "added" : null);
            workbook.OpenHomeworkCommand.Execute(null);
            var view = await Until(() => Top as WorkBookHomeworkView);
            var homework = view.ViewModel;
            await Until(() => homework.HomeworkItems.FirstOrDefault());
            // Adding from the homework list opens the index fragment inside this view; the same
            // three selections as in the index test add text2's first exercise.
            homework.AddHomeworkCommand.Execute(0);
            var index = await Part<WorkBookIndexFragment, WorkBookIndexViewModel>(view);
            await Until(() => index.Section2Items.FirstOrDefault());
            index.SetSelection0(1);
            index.SetSelection1(0);
            await Until(() => index.Section2Items.FirstOrDefault());
            index.SetSelection2(0);
            await Until(() => homework.HomeworkItems.Count == 2 ? "two" : null);
            homework.StartEditModeCommand.Execute(null);
            // Of the two items, the one with Index '1' is deleted; '3' must remain both on the
            // list and as the stored Homework value.
            homework.HomeworkItems.First(x => x.Index == "1").IsSelected = true;
            homework.DeleteSelectedItemCommand.Execute(null);
            await Until(async () => (await Db(workbook)).Homework == "3" && homework.HomeworkItems.Count == 1 ? "removed" : null);

            // The alert set by the first add is still the homework alert at the end.
            Assert.Equal(WorkbookAlertMessageType.HomeworkAdded, workbook.WorkbookAlertMessageType);
            Assert.Equal("3", homework.HomeworkItems.Single().Index);
        }

        [Fact]
        public async Task NoteIsAddedEditedListedAndDeleted()
        {
            var view = await OpenWorkbook();
            var workbook = view.ViewModel;
            // The repository is read directly to see what was stored, not what the view shows.
            var notes = Mvx.Resolve<IWorkBookRepository>();

            workbook.AddNoteCommand.Execute(null);
            workbook.NoteEdit.CurrentNote.Text = "Fuchs und Rabe";
            workbook.SaveNoteAndCloseCommand.Execute(null);
            // The wait ends once the editor is closed and the saved note is no longer marked new.
            var note = await Until(() => workbook.NoteEdit.IsVisible ? null : workbook.NoteEdit.Notes.SingleOrDefault(x => !x.IsNew));
            // Typed into the note box, then left for the exercise page: losing the focus stores the note.
            view.FindViewById<ViewGroup>(Resource.Id.note_list).GetChildAt(0).PerformClick();
            var box = view.FindViewById<EditText>(Resource.Id.edit_note_edit_text);
            box.RequestFocusFromTouch();
            box.Text = "Fuchs, Rabe und Käse";
            ((View)workbook.WebView).RequestFocusFromTouch();
            // The repository holding the edited text confirms that the note was stored when the
            // focus moved away.
            await Until(async () => (await notes.GetNotes(workbook.WorkBook.Id)).SingleOrDefault(x => x.Text.EndsWith("Käse")));
            workbook.NoteEdit.CloseCommand.Execute(null);
            workbook.OpenNotesCommand.Execute(null);
            var list = await Until(() => Top as WorkBookNotesView);
            var listed = await Until(() => list.ViewModel.CurrentNotes.SingleOrDefault());
            // Tapping the listed note goes back to the workbook with that note open in the editor.
            list.FindViewById<ListView>(Resource.Id.listview_notes).PerformItemClick(null, 0, 0);
            await Until(() => Top is WorkBookView && workbook.NoteEdit.CurrentNote?.Id == note.Id ? "shown" : null);
            // True is queued before the tap so that the delete confirmation gets yes.
            UserInteractionAnswers.Enqueue(true);
            Screen.Tap("Löschen");
            // The deletion counts as done only once the repository holds no notes and the editor
            // is hidden.
            await Until(async () => (await notes.GetNotes(workbook.WorkBook.Id)).Any() || workbook.NoteEdit.IsVisible ? null : "deleted");

            Assert.Equal("Fuchs, Rabe und Käse", listed.Preview);
            // The note lists its page as 'Seite 12' for the exercise it was made on.
            Assert.Equal("Seite 12", listed.Page);
        }

        [Fact]
        public async Task NoteRowsAreNumberedAndCountedAsNotesAreAddedAndDeleted()
        {
            var view = await OpenWorkbook();
            var workbook = view.ViewModel;
            var list = view.FindViewById<ViewGroup>(Resource.Id.note_list);
            // The badge is the notes button's first child and shows the note count.
            var badge = (TextView)view.FindViewById<ViewGroup>(Resource.Id.show_notes_action_button).GetChildAt(0);
            foreach (var text in new[] { "Fuchs", "Rabe" })
            {
                workbook.AddNoteCommand.Execute(null);
                workbook.NoteEdit.CurrentNote.Text = text;
                workbook.SaveNoteAndCloseCommand.Execute(null);
                // Matching by text keeps the second pass from accepting the first note.
                await Until(() => workbook.NoteEdit.IsVisible ? null : workbook.NoteEdit.Notes.SingleOrDefault(x => x.Text == text && !x.IsNew));
            }
            // Row labels follow position: the row at i reads 'Notiz i+1'.
            Assert.Equal(new[] { "Notiz 1", "Notiz 2" }, Enumerable.Range(0, list.ChildCount).Select(i => Screen.Find("Notiz " + (i + 1), list.GetChildAt(i))?.Text));
            Assert.Equal("2", badge.Text);

            list.GetChildAt(0).PerformClick();
            UserInteractionAnswers.Enqueue(true);
            Screen.Tap("Löschen");
            await Until(() => workbook.NoteEdit.Notes.Count == 1 ? "deleted" : null);
            // After the first note is deleted, the remaining row is renumbered 'Notiz 1' and the
            // badge drops to 1.
            Assert.NotNull(Screen.Find("Notiz 1", list.GetChildAt(0)));
            Assert.Equal("1", badge.Text);
        }

        [Fact]
        public async Task NotesScreenOpensOnAllTopicsAndKeepsTheTopicTapped()
        {
            var view = await OpenWorkbook();
            var book = view.ViewModel.WorkBook;
            foreach (var topic in book.Topics.Take(2))
            {
                var text = book.GetTextsForTopicIndex(topic.Index).First();
                // Each note goes on the first exercise of the topic's first text and uses the
                // topic title as its text, so a note's preview names its topic.
                await Mvx.Resolve<IWorkBookService>().AddNote(book.Id, topic.Index, text.Index, book.GetExercisesForTextIndex(text.Index).First().Index, topic.Title);
            }

            // The toolbar's third child opens the notes screen.
            view.FindViewById<ViewGroup>(Resource.Id.toolbar).GetChildAt(2).PerformClick();
            var notes = await Until(() => Top as WorkBookNotesView);
            // Both notes listed and the screen settled (no reload of the list for half a second), as
            // when a user taps.
            var changed = DateTime.Now;
            notes.ViewModel.CurrentNotes.CollectionChanged += (sender, args) => changed = DateTime.Now;
            await Until(() => notes.ViewModel.CurrentNotes.Count == 2 && DateTime.Now - changed > TimeSpan.FromSeconds(0.5) ? "settled" : null);
            var topics = notes.FindViewById<ViewGroup>(Resource.Id.linearlayout_level1);
            Assert.NotNull(Screen.Find("Alle Topics", topics.GetChildAt(0)));
            // Topics[0] is the all-topics entry and starts selected.
            Assert.True(notes.ViewModel.Topics[0].IsSelected);
            // Scrolling recycles the first row for the second note: its coloured path follows the note.
            var list = notes.FindViewById<ListView>(Resource.Id.listview_notes);
            string Title(View row) => row.FindViewById<TextView>(Resource.Id.TVTitle).TextFormatted.ToString();
            var firstRow = list.Adapter.GetView(0, null, list);
            var firstTitle = Title(firstRow);
            var secondTitle = Title(list.Adapter.GetView(1, null, list));
            Assert.NotEqual(firstTitle, secondTitle);
            // Passing firstRow as the recycled view for position 1 must rebind its title to the
            // second note's.
            Assert.Equal(secondTitle, Title(list.Adapter.GetView(1, firstRow, list)));

            // A tap on the second topic, on the main thread as on a device.
            var second = notes.ViewModel.Topics[2];
            Application.SynchronizationContext.Post(_ => topics.GetChildAt(2).PerformClick(), null);
            var shown = await Until(() => notes.ViewModel.CurrentNotes.SingleOrDefault());
            // Only the second topic's note remains, and its preview is that topic's title.
            Assert.Equal(second.Title, shown.Preview);
            Assert.Same(second, notes.ViewModel.SelectedTopic);
        }

        [Fact]
        public async Task TourEndPageAsksOnceAndNeinHidesTheTourForGood()
        {
            var workbook = (await OpenWorkbook(tour: true)).ViewModel;
            // False is queued after opening, so the end page's question gets Nein.
            UserInteractionAnswers.Enqueue(false);

            // The tour's last page links to its end page.
            ((Android.Webkit.WebView)workbook.WebView).LoadUrl("file:///android_asset/" + WorkBookViewModel.SpecialWebviewPage.EndHtml);
            // After the answer, the workbook goes on to text1.
            await Until(() => Shown(workbook, "/text1/"));

            // Exactly one question starting 'Einführung' was shown, and the setting now hides the
            // tour.
            Assert.Equal(new[] { "Einführung beenden: Möchten Sie die Einführung beim nächsten Öffnen wieder sehen?" },
                UserInteractionAnswers.Shown.Where(x => x.StartsWith("Einführung")));
            Assert.True(Mvx.Resolve<ISettings>().DontShowWorkbookOnboarding);
        }

        [Fact]
        public async Task ShareWithoutResultsFromThePageShowsTheError()
        {
            var workbook = (await OpenWorkbook()).ViewModel;
            // Clearing drops what opening the workbook recorded, so only the share outcome is
            // counted.
            UserInteractionAnswers.Clear();

            workbook.ShareCommand.Execute(null);
            await Until(() => UserInteractionAnswers.Shown.FirstOrDefault());

            // With no results from the page, sharing shows exactly this one error.
            Assert.Equal(new[] { "Fehler beim Teilen: Es ist ein unerwarteter Fehler beim Teilen aufgetreten." }, UserInteractionAnswers.Shown);
        }

        // Signs the student in with a licence for the workbook, syncs the catalogue and opens the
        // workbook from the shelf; the onboarding tour was switched off before unless asked for,
        // then the tour's first page is shown. The full download is declined unless asked for.
        private async Task<WorkBookView> OpenWorkbook(bool fullDownload = false, bool tour = false)
        {
            // Each opening restarts the app and clears answers left by an earlier test, because
            // the fixture is shared by the class.
            _portal.StartApp();
            UserInteractionAnswers.Clear();
            await _portal.GiveLicence(Isbn);
            await _portal.SignIn();
            // The sync brings the licensed workbook onto the shelf, where GetByIsbn then finds it.
            await Mvx.Resolve<IBooksService>().ForceSync();
            // This is set before opening because the setting decides which page appears first.
            Mvx.Resolve<ISettings>().DontShowWorkbookOnboarding = !tour;
            var book = await Mvx.Resolve<IBookRepository>().GetByIsbn(Isbn);
            // This answer is queued for the full-download question asked during opening.
            UserInteractionAnswers.Enqueue(fullDownload);

            Mvx.Resolve<IBookOpenService>().OpenProduct(book, null);

            var view = await Until(() => Top as WorkBookView);
            // With the tour on, its first page is awaited instead of text1.
            await Until(() => Shown(view.ViewModel, tour ? "Workbook_Onboarding/01" : "/text1/"));
            return view;
        }

        private static Task<DbWorkBook> Db(WorkBookViewModel workbook)
        {
            return Mvx.Resolve<IWorkBookRepository>().GetWorkBookFromDb(workbook.WorkBook.Id);
        }

        // The exercise page the user sees (its web view and every container visible), once it is
        // the one in that text's folder.
        private static string Shown(WorkBookViewModel workbook, string folder)
        {
            // The web view counts only if it and each of its parents are visible, so a hidden
            // preloaded page is not taken as shown.
            var url = workbook.WebView?.CurrentUrl();
            for (var v = workbook.WebView as View; v != null; v = v.Parent as View)
            {
                if (v.Visibility != ViewStates.Visible)
                {
                    return null;
                }
            }
            return url != null && url.Contains(folder) ? url : null;
        }

        private static TFragment Fragment<TFragment>(Activity activity) where TFragment : Fragment
        {
            // LastOrDefault takes the latest fragment of that type in the manager's list.
            return ((FragmentActivity)activity).SupportFragmentManager.Fragments.OfType<TFragment>().LastOrDefault();
        }

        private static async Task<TViewModel> Part<TFragment, TViewModel>(Activity activity) where TFragment : MvxFragment where TViewModel : class
        {
            // The wait lasts until the fragment exists and has its view model, which the cast then
            // returns as the expected type.
            return (TViewModel)await Until(() => Fragment<TFragment>(activity)?.ViewModel);
        }
    }
}
