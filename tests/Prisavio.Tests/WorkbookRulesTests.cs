/*
 * Checks that WorkBookService.DownloadTask throws away an exercise archive whose content has no
 * index page. The test runs the real DownloadService over FakeHttp with a zip handler listing only
 * 'aufgabe.txt'. It then asserts that neither the archive nor its unpacked folder stays under the
 * data folder.
 */
using System.IO;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>Rules of workbook exercise content.</summary>
    public class WorkbookRulesTests
    {
        [Fact]
        public async Task ExerciseContentWithoutIndexPageIsRemovedForANewDownload()
        {
            var settings = new TestSettings();
            var fileStore = new MvxFileStore(settings.DataFolder);
            var downloads = new DownloadService(settings, fileStore, new FakeHttp(), new PathHelper(fileStore, settings));
            var service = new WorkBookService(null, new NetwonsoftJsonSerializationService(), null, downloads, null, null, null,
                settings, new FakeZip("aufgabe.txt"), fileStore, null);
            var text = new Text
            {
                DesignPackUrl = "https://cdn.example/wb/design.zip",
                EngineUrl = "https://cdn.example/wb/engine.zip",
                ExerciseUrl = "https://cdn.example/wb/text1.zip"
            };
            var exercise = new Exercise { Index = 1 };
            var workbook = new WorkBook { Texts = { text }, Exercises = { exercise } };

            await service.DownloadTask(workbook, text, exercise);

            // The archive's path is workbooks, then the URL's 'wb' segment and its file name;
            // dropping the four characters '.zip' gives its folder, …/workbooks/wb/text1.
            var exerciseZip = Path.Combine(settings.DataFolder, "workbooks", "wb", "text1.zip");
            Assert.False(File.Exists(exerciseZip));
            Assert.False(Directory.Exists(exerciseZip.Substring(0, exerciseZip.Length - 4)));
        }
    }
}
