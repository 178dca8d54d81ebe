/*
 * Exercises two multibook rules against real files under the test settings' data folder. A
 * downloaded chapter's zipped content must be moved into the multibook's content folder with its
 * subfolders kept, and a failed audio asset must surface as exactly one alert. Both tests build
 * their multibook through the Multibook helper, which creates the content folder first. Both also
 * use the file store and path helper rooted at that data folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Models.MultiBook;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Multibook;
using Vallevia.Prisavio.Core.Services.Uma;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>Rules of multibook chapters and assets.</summary>
    public class MultibookRulesTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own settings,
        /// file store and path helper.
        /// </summary>
        private readonly TestSettings _settings = new TestSettings();
        private readonly MvxFileStore _fileStore;
        private readonly PathHelper _pathHelper;

        public MultibookRulesTests()
        {
            _fileStore = new MvxFileStore(_settings.DataFolder);
            _pathHelper = new PathHelper(_fileStore, _settings);
        }

        /// <summary>
        /// Builds multibook 1 with no chapter download statuses, whose local content base path is
        /// the given folder. The folder is created here because both tests write into it or read
        /// from it directly.
        /// </summary>
        private MultiBook Multibook(string contentFolder)
        {
            Directory.CreateDirectory(contentFolder);
            var db = new DbMultiBook { Isbn = "9783000000931", LocalContentBasePath = contentFolder };
            return new MultiBook(1, new MultiBookApi(), db, new List<DbMultibookChapterDownloadStatus>());
        }

        [Fact]
        public async Task DownloadedChapterMovesItsFilesAndFolders()
        {
            var content = Path.Combine(_settings.DataFolder, "content");
            // HTTP and zip are faked; the fake zip yields the two entries asserted below, one of
            // them inside a media subfolder.
            var helper = new MultibookUmaHandleService.MainServiceHelper(
                new MultibookChapterStatusRepository(_settings, new DataManager(_settings)),
                new MultibookUmaHandleService.ChapterDownloadServiceHelper(new FakeHttp()), _settings, _pathHelper,
                new FakeZip("kapitel.html", "media/hoerbeispiel.mp3"),
                new MultibookUmaHandleService.ChapterContentMoveServiceHelper(_fileStore, _pathHelper),
                _fileStore, new MvxMessengerHub(), null);
            // The multibooks folder under the data folder is created before the download runs, so
            // it is there when the helper uses it.
            Directory.CreateDirectory(Path.Combine(_settings.DataFolder, "multibooks"));

            var chapter = new MultiBookChapterApi { Id = "1", AssetBundleUrl = "https://cdn.example/kapitel1.zip" };
            // DownloadChapter must report success as well as leave the files in place; the
            // chapter's bundle URL only reaches the fake HTTP service.
            Assert.True(await helper.DownloadChapter(Multibook(content), chapter, CancellationToken.None));

            Assert.True(File.Exists(Path.Combine(content, "kapitel.html")));
            // The audio file must arrive inside a media subfolder, so the move keeps the zip's
            // folder structure instead of flattening it.
            Assert.True(File.Exists(Path.Combine(content, "media", "hoerbeispiel.mp3")));
        }

        [Fact]
        public void FailedAudioPlaybackAlertsWithTitleAndMessage()
        {
            var content = Path.Combine(_settings.DataFolder, "content");
            var multibook = Multibook(content);
            // Writes the file named by the asset's Filename into the multibook's content folder,
            // where opening the asset looks for it.
            File.WriteAllText(Path.Combine(content, "track1.mp3"), "mp3");
            var dialogs = new FakeDialogs();
            var service = new MultibookAssetOpenService(dialogs, null, new FailingAudio(), _pathHelper, null, null, _fileStore);

            service.OpenAsset(multibook, new MultiBookAssetIndexItem(null, new MultiBookAssetApi { Id = "a1", Title = "Track 1", Filename = "track1.mp3" }));

            // Assert.Single fails on zero alerts or on several, so the failed playback must raise
            // exactly one, with the title and message checked next.
            var alert = Assert.Single(dialogs.Alerts);
            Assert.Equal("Fehler beim Abspielen", alert.Title);
            Assert.Contains("kaputt", alert.Message);
        }
    }
}
