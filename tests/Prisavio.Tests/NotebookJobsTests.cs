/*
 * Drives the notebook workflow end to end against the in-process portal. The app is started and
 * signed in through the shared fixture, the start screen is shown through the MvvmCross presenter,
 * and its commands are run as a user would run them. Dialog answers are queued in
 * UserInteractionAnswers before the command that asks for them. Launched activities are observed
 * through Activity.Started and Activity.LastCreated, while AppHarness.Until polls and lets the
 * queued activities be created. Results are checked in three places: the notebook repository, the
 * files in the student's notebook folder of the MvvmCross file store, and the intents the app
 * starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Chance.MvvmCross.Plugins.UserInteraction.Droid;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;
using Vallevia.Prisavio.Droid.Services;
using Vallevia.Prisavio.Droid.Views.Activities;
using Xunit;
using static Prisavio.Tests.AppHarness;

namespace Prisavio.Tests
{
    /// <summary>Notebooks: create, import (picked or sent to the app), open, rename, share, delete.</summary>
    public class NotebookJobsTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// The server is shared by every test of this class through xUnit's class fixture, while
        /// each test starts its own app against it.
        /// </summary>
        private readonly PortalFixture _portal;

        public NotebookJobsTests(PortalFixture portal)
        {
            _portal = portal;
        }

        [Fact]
        public async Task NotebooksAreCreatedImportedOpenedRenamedSharedAndDeleted()
        {
            _portal.StartApp();
            // The answers are cleared after the app is started, so the counts of the import
            // message below start from zero and ignore dialogs recorded by earlier tests.
            UserInteractionAnswers.Clear();
            await _portal.SignIn();
            Mvx.Resolve<IMvxAndroidViewPresenter>().Show(new MvxViewModelRequest(typeof(StartViewModel), null, null, MvxRequestedBy.Unknown));
            // While another activity is on top, the cast throws, and Until treats that as not
            // found yet; a start activity showing a different view model yields null and keeps the
            // wait going.
            var start = await Until(() => ((MvxActionBarActivity)Top).ViewModel as StartViewModel);
            var files = Mvx.Resolve<IMvxFileStore>();
            // Notebooks of the signed-in student are stored under this relative folder as
            // NoteBook_<id>.pdf, as the assertions below check.
            var folder = Path.Combine("NoteBooks", PortalFixture.Student);
            var pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(pdf, PortalServer.Portal.Pdf("Arbeitsblatt", 1));

            // Created from the blank PDF and opened in the viewer.
            UserInteractionAnswers.Enqueue("Vokabelheft");
            // The queued answer is taken as the title when the command asks for it; the viewer
            // later receives it as the title extra.
            start.ProductActionsViewModel.CreateNotebookCommand.Execute(null);
            // The null-conditional chain turns a missing Data or Path into false, so the wait ends
            // only when the last started intent points at a PDF.
            await Until(() => Activity.Started.LastOrDefault()?.Data?.Path?.EndsWith(".pdf") == true);
            // Single also asserts that exactly one notebook exists at this point.
            var created = (await Mvx.Resolve<INoteBookRepository>().GetAllNoteBooks()).Single();
            Assert.Equal(Path.Combine(folder, "NoteBook_" + created.Id + ".pdf"), created.RelativePath);
            Assert.Equal(files.NativePath(created.RelativePath), Activity.Started.Last().Data.Path);
            Assert.Equal("Vokabelheft", Activity.Started.Last().GetStringExtra(DroidEvviRaService.TitleExtra));
            // The created notebook is a byte-for-byte copy of the bundled blank.pdf asset.
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Assets", "Pdf", "blank.pdf")), File.ReadAllBytes(files.NativePath(created.RelativePath)));

            // Imported: picked in another app, and sent to the app.
            Activity.Results.Enqueue(new Intent(Intent.ActionView, Android.Net.Uri.FromFile(new Java.IO.File(pdf))));
            // The queued result intent is handed back as the file picked in the other app.
            start.ProductActionsViewModel.ImportMaterialCommand.Execute(null);
            await Until(() => UserInteractionAnswers.Shown.Count(x => x == "Das Notizbuch wurde importiert.") == 1);
            // Sent before the file can be read: the app goes on without it. Once it is there, the
            // screen recreated by turning the device imports it, and turned again doesn't repeat it.
            var sentPdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            // An explicit ActionView intent for the start activity stands for another app sending
            // the file; sentPdf does not exist yet when it arrives.
            var sent = new Intent(Application.Context, typeof(StartActivity)) { Action = Intent.ActionView };
            Application.Context.StartActivity(sent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(sentPdf)), "application/pdf"));
            // Contains compares intents, and the activity created last at that point is the one
            // that received the sent intent.
            var receiver = await Until(() => Activity.Started.Contains(sent) ? Activity.LastCreated : null);
            File.Copy(pdf, sentPdf);
            // Recreate stands for turning the device; the new screen sees the same intent, and the
            // file can now be read.
            receiver.Recreate();
            await Until(() => UserInteractionAnswers.Shown.Count(x => x == "Das Notizbuch wurde importiert.") == 2);
            // The wait ends once the activity recreated from the receiver has been created.
            var turned = await Until(() => Activity.LastCreated != receiver ? Activity.LastCreated : null);
            turned.Recreate();
            // After the second recreation, a further 500 ms and one more main-thread turn give a
            // repeated import time to show a third message before the count is asserted to stay at
            // 2.
            await Until(() => Activity.LastCreated != turned);
            await Task.Delay(500);
            Activity.RunQueued();
            Assert.Equal(2, UserInteractionAnswers.Shown.Count(x => x == "Das Notizbuch wurde importiert."));

            // Fill reloads the shelf; 3 notebooks means the created one, the picked one and the
            // sent one.
            await start.AllProductsViewModel.Fill();
            var notebooks = start.AllProductsViewModel.AllProducts.OfType<NotebookProductViewModel>().ToList();
            Assert.Equal(3, notebooks.Count);
            // Only the two imported notebooks are compared with the source PDF, because the
            // created one holds blank.pdf.
            foreach (var notebook in notebooks.Where(x => x.Id != created.Id))
            {
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(files.NativePath(Path.Combine(folder, "NoteBook_" + notebook.Id + ".pdf"))));
            }

            // Opened from the shelf in turn, each in a viewer with its own view model; then renamed,
            // shared and deleted.
            var imported = notebooks.Last();
            var path = files.NativePath(Path.Combine(folder, "NoteBook_" + imported.Id + ".pdf"));
            // The viewer titles below tell the two viewers apart only because the two notebooks
            // have different Line1 values.
            var other = notebooks.First(x => x.Line1 != imported.Line1);
            var viewers = new List<NoteBookDetailView>();
            // Taken before opening, so the rename below waits until the viewer has recorded a
            // LastUsage at or after this moment.
            var opened = DateTime.Now;
            foreach (var notebook in new[] { other, imported })
            {
                // The count of started activities is noted first, so only a viewer started by this
                // OpenCommand ends the wait.
                var started = Activity.Started.Count;
                notebook.OpenCommand.Execute(null);
                viewers.Add(await Until(() => Activity.Started.Count > started ? Activity.LastCreated as NoteBookDetailView : null));
            }
            Assert.Equal(path, viewers[1].Intent.Data.Path);
            Assert.Equal(new[] { other.Line1, imported.Line1 }, viewers.Select(v => v.ViewModel.Title));

            // Renamed once the viewer has noted its use.
            await Until(async () => (await Mvx.Resolve<INoteBookRepository>().Get(imported.Id)).LastUsage >= opened);
            // The surrounding spaces are removed from the stored title, as the wait below expects.
            UserInteractionAnswers.Enqueue(" Arbeitsblatt Zellen ");
            imported.RenameCommand.Execute(null);
            await Until(async () => (await Mvx.Resolve<INoteBookRepository>().Get(imported.Id)).Title == "Arbeitsblatt Zellen");

            imported.ShareCommand.Execute(null);
            // Sharing starts a chooser, so the last started intent wraps the ActionSend intent in
            // ExtraIntent, and its stream URI points at the notebook file.
            var share = (Intent)Activity.Started.Last().GetParcelableExtra(Intent.ExtraIntent);
            Assert.Equal(Intent.ActionSend, share.Action);
            Assert.Equal(path, ((Android.Net.Uri)share.GetParcelableExtra(Intent.ExtraStream)).Path);

            // The true answer confirms the delete question; afterwards the record and the file are
            // both gone.
            UserInteractionAnswers.Enqueue(true);
            imported.DeleteCommand.Execute(null);
            await Until(async () => await Mvx.Resolve<INoteBookRepository>().Get(imported.Id) == null);
            Assert.False(File.Exists(path));
        }
    }
}
