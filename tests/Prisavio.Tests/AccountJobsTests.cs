/*
 * Drives the app's account screens as a user would and checks the outcome on both sides: the app's
 * view models, repositories and settings, and the portal's admin routes. Screen finds views by
 * their shown text with a lazy depth-first walk over visible views, starting at a showing dialog
 * when there is one, and taps, types into or long-presses them. The tests wait on asynchronous
 * results with Until instead of asserting at once. Answers for confirmations are enqueued after
 * Screen.Start, which clears UserInteractionAnswers, and before the command that asks for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid;
using Vallevia.Prisavio.Droid.Views.Activities;
using Vallevia.Prisavio.Droid.Views.Dialogs;
using Vallevia.Prisavio.Droid.Views.Fragments;
using Xunit;
using static Prisavio.Tests.AppHarness;

namespace Prisavio.Tests
{
    /// <summary>What a user sees of the screens: the top activity, its view model and fragments.</summary>
    public static class Screen
    {
        /// <summary>
        /// Throws InvalidCastException when the top activity is not an MvxActionBarActivity;
        /// Fragment and Views also cast it to FragmentActivity, so it must be both.
        /// </summary>
        public static MvxActionBarActivity Top => (MvxActionBarActivity)Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        public static void Show(Type viewModel, IDictionary<string, string> parameters = null)
        {
            // With no parameters an empty bundle is sent rather than null.
            var bundle = new MvxBundle(parameters ?? new Dictionary<string, string>());
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(viewModel, bundle, null, MvxRequestedBy.Unknown));
        }

        /// <summary>The start screen, its first-use hints already seen.</summary>
        public static Task<StartViewModel> Start()
        {
            // Cleared first so answers left over from an earlier test are not used here; tests
            // enqueue their own answers only after this call.
            UserInteractionAnswers.Clear();
            // Set before the screen is shown so these first-use hints do not come up over it.
            Mvx.Resolve<ISettings>().LatestProductsMessageSeen = true;
            Mvx.Resolve<ISettings>().AllProductsMessageSeen = true;
            Show(typeof(StartViewModel));
            // Done once the top activity carries a StartViewModel, which is what the tests then
            // drive.
            return Until(() => Top.ViewModel as StartViewModel);
        }

        public static T Fragment<T>() where T : Fragment
        {
            // Gives null when no such fragment is attached, so tests can both wait for a dialog to
            // appear and check that it has closed.
            return ((FragmentActivity)Top).SupportFragmentManager.Fragments.OfType<T>().FirstOrDefault();
        }

        /// <summary>A tap on the top screen's view that shows the text (a check box toggles).</summary>
        public static void Tap(string text)
        {
            var view = Find(text);
            // PerformClick is false for a view with no click handler; a check box still toggles in
            // that case, so it is let through.
            Assert.True(view.PerformClick() || view is CompoundButton);
        }

        /// <summary>The shown view (of the top screen, or under root) that shows the text, else null.</summary>
        public static TextView Find(string text, View root = null)
        {
            // Exact, case-sensitive match on the whole text; the first match in depth-first order
            // wins, and no match gives null.
            return Views(root).OfType<TextView>().FirstOrDefault(v => v.Text == text);
        }

        /// <summary>A long press on the item in the top screen's list that shows it.</summary>
        public static void LongPress(object item)
        {
            var list = List(item);
            // The position comes from the bound MvxAdapter, so the item must be in the list's
            // bound items.
            var position = ((IMvxAdapter)list.Adapter).GetPosition(item);
            // The row view is passed as null and the id as the position; the assert fails when no
            // long-click handler took the press.
            Assert.True(list.PerformItemLongClick(null, position, position));
        }

        /// <summary>The row the top screen's list makes for the item.</summary>
        public static View Row(object item)
        {
            var list = List(item);
            // A null convertView makes the adapter build a fresh row instead of reusing one.
            return list.Adapter.GetView(((IMvxAdapter)list.Adapter).GetPosition(item), null, list);
        }

        private static AdapterView List(object item)
        {
            // For an adapter that is not an IMvxAdapter the lifted comparison is null >= 0, which
            // is false, so only bound lists are picked; First throws when no list holds the item.
            return Views().OfType<AdapterView>().First(l => (l.Adapter as IMvxAdapter)?.GetPosition(item) >= 0);
        }

        /// <summary>Typing into the first input after the label that shows the text.</summary>
        public static void Type(string label, string text)
        {
            // Walks in Find's depth-first order: skips to the first TextView showing the label,
            // then takes the first EditText from there on, which is the label view itself if it is
            // an EditText; First throws when there is none.
            Views().SkipWhile(v => (v as TextView)?.Text != label).OfType<EditText>().First().Text = text;
        }

        private static IEnumerable<View> Views(View view = null)
        {
            // A dialog on show covers its activity.
            view = view ?? ((FragmentActivity)Top).SupportFragmentManager.Fragments.OfType<DialogFragment>().LastOrDefault(d => d.Dialog?.IsShowing == true)?.Dialog.Window.DecorView ?? Top.Window.DecorView;
            // With several dialogs showing, the last in the fragment manager is taken; the start
            // view is always yielded, and only visible children are walked.
            var group = view as ViewGroup;
            return new[] { view }.Concat(Enumerable.Range(0, group?.ChildCount ?? 0).Select(i => group.GetChildAt(i)).Where(v => v.Visibility == ViewStates.Visible).SelectMany(Views));
        }

        /// <summary>Waits for the first catalogue sync of this data folder to be done.</summary>
        public static Task Synced()
        {
            // Any LastSyncDate later than DateTime.MinValue counts as a finished sync.
            return Until(() => Mvx.Resolve<ISettings>().LastSyncDate > DateTime.MinValue);
        }
    }

    /// <summary>Signing in and out, the start-up re-login, the tutorial, support and feedback.</summary>
    public class AccountJobsTests : IClassFixture<PortalFixture>
    {
        private readonly PortalFixture _portal;

        public AccountJobsTests(PortalFixture portal)
        {
            _portal = portal;
            // xUnit builds a new test class for each test while sharing one PortalFixture, so
            // StartApp runs before every test against the same portal.
            portal.StartApp();
        }

        [Fact]
        public async Task SignInThroughTheLoginDialog()
        {
            // The licence is given while signed out; the test's last wait checks the book shows up
            // once the user has signed in.
            await _portal.GiveLicence("9783000000011");
            var start = await Screen.Start();
            Screen.Tap("Login");   // the drawer's entry, shown while signed out
            var login = (await AppHarness.Until(Screen.Fragment<LoginDialog>)).ViewModel.LoginComponent;

            login.Email = PortalFixture.Student;
            // A wrong password first: the failure message must be shown and the start screen must
            // stay signed out.
            login.Password = "falsch";
            login.LoginCommand.Execute(null);
            await AppHarness.Until(() => UserInteractionAnswers.Shown.Contains("Fehler: Die Anmeldung ist fehlgeschlagen."));
            Assert.False(start.LoggedIn);

            login.Password = PortalFixture.StudentPassword;
            login.LoginCommand.Execute(null);
            // Signing in must close the dialog and hide the drawer's Login entry, so Find then
            // gives null for it.
            await AppHarness.Until(() => start.LoggedIn && Screen.Fragment<LoginDialog>() == null && Screen.Find("Login") == null);
            Assert.Equal(PortalFixture.Student, start.CurrentAccountName);
            await AppHarness.Until(() => start.LatestProductsViewModel.LatestUsedProducts.Any());
        }

        [Fact]
        public async Task LoginFieldsShowWhatTheFormHolds()
        {
            (await Screen.Start()).Menu.LoginCommand.Execute(null);
            var dialog = await AppHarness.Until(Screen.Fragment<LoginDialog>);
            var email = dialog.Dialog.FindViewById<EditText>(Resource.Id.email_input);
            var password = dialog.Dialog.FindViewById<EditText>(Resource.Id.password_input);

            email.Text = PortalFixture.Student;
            password.Text = PortalFixture.StudentPassword;
            email.Text = "";   // a cleared address drops the password from the form

            // Both the field and the view model's password must be empty; a null password counts
            // as empty.
            Assert.Equal("", password.Text);
            Assert.Empty(dialog.ViewModel.LoginComponent.Password ?? "");
        }

        [Fact]
        public async Task SignOutRemovesTheUsersBooksAndNotes()
        {
            await _portal.SignIn();
            await _portal.GiveLicence("9783000000011");
            var start = await Screen.Start();
            // The sync is awaited so the licensed book is in the repository before GetByIsbn reads
            // it.
            await start.SyncEverything(false);
            var books = Mvx.Resolve<IBookRepository>();
            var book = await books.GetByIsbn("9783000000011");
            // A usage and a note are added so that the sign-out has user data to remove.
            await Mvx.Resolve<IBookUsageRepository>().AddBookUsage(book.Id);
            await Mvx.Resolve<IWorkBookRepository>().AddNote(book.Id, 1, 1, 1, "Vokabeln lernen");
            Assert.True(book.IsMyBook);

            // True answers the sign-out confirmation; it must be queued before the command asks.
            UserInteractionAnswers.Enqueue(true);
            start.LogoutCommand.Execute(null);

            // Removal finishes after the command returns, so all three checks are retried together
            // until they hold.
            await AppHarness.Until(async () => !(await books.GetByIsbn(book.Isbn)).IsMyBook
                && !(await Mvx.Resolve<IBookUsageRepository>().AllBookUsages()).Any()
                && !(await Mvx.Resolve<IWorkBookRepository>().GetNotes(book.Id)).Any());
            Assert.Contains("Abmelden: Möchten Sie sich wirklich abmelden?", UserInteractionAnswers.Shown);
            Assert.False(start.LoggedIn);
        }

        [Fact]
        public async Task StartSignsInAgainWhenTheServerEndedTheSession()
        {
            await _portal.SignIn();
            var settings = Mvx.Resolve<ISettings>();
            // Kept to prove that a different session cookie is stored after the re-login.
            var ended = settings.SessionCookie;
            // Ends every session on the portal, so the stored cookie no longer names a live one.
            await _portal.AdminDelete("/admin/sessions");
            Mvx.Resolve<IVolatileSettingsService>().HasReauthenticated = false;   // a new process

            await (await Screen.Start()).ReauthenticateIfRequired();

            Assert.NotEqual(ended, settings.SessionCookie);
            await Screen.Synced();
            // A 200 from the user route after the re-login shows the app holds a working session.
            var user = await Mvx.Resolve<IHttpService>().Get(new Uri(settings.FullApiUrl + "user"));
            Assert.Equal(200, user.StatusCode);
            // The re-login must happen without asking the user to sign in again.
            Assert.DoesNotContain(UserInteractionAnswers.Shown, text => text.Contains("erneute Anmeldung"));
        }

        [Fact]
        public async Task TutorialFromTheMenuSignsInAndStaysDismissed()
        {
            await _portal.GiveLicence("9783000000011");
            var start = await Screen.Start();
            Screen.Tap("Einführung");
            var tutorial = (await AppHarness.Until(Screen.Fragment<FirstStartTutorialFragment>)).ViewModel;

            // This command only opens the tutorial's login form; the component's own command does
            // the sign-in.
            tutorial.LoginCommand.Execute(null);
            Assert.True(tutorial.LoginFormVisible);
            tutorial.LoginComponent.Email = PortalFixture.Student;
            tutorial.LoginComponent.Password = PortalFixture.StudentPassword;
            tutorial.LoginComponent.LoginCommand.Execute(null);

            // After a successful sign-in the tutorial closes and the dismissed flag is set.
            await AppHarness.Until(() => Screen.Fragment<FirstStartTutorialFragment>() == null);
            Assert.True(Mvx.Resolve<ISettings>().FirstStartTutorialDismissed);
            await AppHarness.Until(() => start.LatestProductsViewModel.LatestUsedProducts.Any());
        }

        [Fact]
        public async Task SupportFormSendsOnlyAValidMessageByTaps()
        {
            await Screen.Start();
            Screen.Tap("Support");   // the drawer's entry
            await AppHarness.Until(() => Screen.Top is SupportView);
            // Type fills the input that follows the label text in the walk.
            Screen.Type("die Nachricht", "Seite 12 lädt nicht.");

            // An address without @ must be refused with the incomplete-input message naming that
            // field.
            Screen.Type("die E-Mail-Adresse", "eltern.schule.example");
            Screen.Tap("Senden");
            await AppHarness.Until(() => UserInteractionAnswers.Shown.Contains("Eingabe unvollständig. Bitte prüfen Sie: die E-Mail-Adresse."));
            Screen.Type("die E-Mail-Adresse", "eltern@schule.example");
            Screen.Tap("Senden");
            await AppHarness.Until(() => UserInteractionAnswers.Shown.Contains("Vielen Dank für Ihre Nachricht!"));

            // Single proves the refused attempt sent nothing and the valid one was sent exactly
            // once.
            var sent = (await Inbox()).Where(m => m["message"] == "Seite 12 lädt nicht.");
            Assert.Equal("eltern@schule.example", Assert.Single(sent)["email"]);
        }

        [Fact]
        public async Task StarFeedbackReachesThePortal()
        {
            await Screen.Start();
            Screen.Tap("Feedback");
            var feedback = (await AppHarness.Until(Screen.Fragment<FeedbackDialog>)).ViewModel;

            // The steps run in the dialog's order: four stars, steps 2 and 3, the extra text, step
            // 4, then finish.
            feedback.Set4StarCommand.Execute(null);
            feedback.GoToStep2Command.Execute(null);
            feedback.GoToStep3Command.Execute(null);
            feedback.Step3Input = "Mehr Hörtexte, bitte.";
            feedback.GoToStep4WithInputCommand.Execute(null);
            feedback.FinishFeedbackCommand.Execute(null);

            // The inbox is read again until a rating message arrives; Until then returns that
            // message.
            var rating = await AppHarness.Until(async () => (await Inbox()).FirstOrDefault(m => m["message"].StartsWith("Abgegebene App-Bewertung")));
            // The message joins the star count and the extra text with exactly this spacing; the
            // sender is a fixed anonymous label, not an address.
            Assert.Equal("Abgegebene App-Bewertung: 4 von 5\n\n Zusätzliche Nachricht: \n\n Mehr Hörtexte, bitte.", rating["message"]);
            Assert.Equal("Anonymes App-Feedback", rating["email"]);
            Assert.True(Mvx.Resolve<ISettings>().FeedbackReceived);
            // Finishing must also close the dialog.
            Assert.Null(Screen.Fragment<FeedbackDialog>());
        }

        private async Task<List<Dictionary<string, string>>> Inbox()
        {
            // The admin support route answers with a JSON array of objects with string values;
            // each becomes one dictionary, read by key in the tests above.
            return System.Text.Json.JsonSerializer.Deserialize<List<Dictionary<string, string>>>(await _portal.Admin("/admin/support"));
        }
    }
}
