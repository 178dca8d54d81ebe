/*
 * Resolves a book id to a parsed workbook by caching the product JSON in a local repository. The
 * JSON is fetched over HTTP when nothing is cached, and fetched again when the product URL
 * changes; content that the diff reports as obsolete is then deleted. Per-workbook search history
 * and homework indices are stored as semicolon-joined strings, while progress, notes and the
 * dialog flag go through repository calls. Download methods share _runningDownloadTasks, so
 * callers asking for the same URL at the same time await one task. DownloadTask chains the design
 * pack, engine and exercise archives, then writes a patched index page whose file name encodes
 * character sums of the engine and design pack URLs. Share emails are built by filling
 * placeholders in a text or HTML template resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Tools.ServiceHelper;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Apart from the in-flight download map, no state is kept between calls. Each
    /// read-modify-write loads a fresh DbWorkBook from the repository and saves it back.
    /// </summary>
    public class WorkBookService : IWorkBookService
    {
        private readonly IWorkBookRepository _workBookRepository;
        private readonly IJsonSerializationService _jsonSerializationService;
        private readonly IAdvancedHttpService _httpService;
        private readonly IDownloadService _downloadService;
        private readonly IBookRepository _bookRepository;
        private readonly WorkbookDiffFinder _workbookDiffFinderService;
        private readonly IMvxMessenger _messenger;
        private readonly IMvxResourceLoader _resourceLoader;
        private readonly ISettings _settings;
        private readonly ICompressionService _compressionService;
        private readonly IMvxFileStore _fileStore;
        private readonly IBooksService _booksService;

        /// <summary>
        /// Keyed by remote URL. It is a plain Dictionary used without a lock. The entry is removed
        /// by whichever awaiter finishes first, so a caller arriving after that starts a new
        /// download for the same URL.
        /// </summary>
        private readonly Dictionary<string, Task<string>> _runningDownloadTasks = new Dictionary<string, Task<string>>();

        public WorkBookService(IWorkBookRepository workBookRepository, IJsonSerializationService jsonSerializationService, IAdvancedHttpService httpService,
            IDownloadService downloadService, IBookRepository bookRepository, IMvxMessenger messenger, IMvxResourceLoader resourceLoader, ISettings settings,
            ICompressionService compressionService, IMvxFileStore fileStore, IBooksService booksService)
        {
            _workBookRepository = workBookRepository;
            _jsonSerializationService = jsonSerializationService;
            _httpService = httpService;
            _downloadService = downloadService;
            _bookRepository = bookRepository;
            _messenger = messenger;
            _resourceLoader = resourceLoader;
            _settings = settings;
            _compressionService = compressionService;
            _fileStore = fileStore;
            _booksService = booksService;
            // The diff finder is built here rather than injected, and it shares the JSON
            // serializer passed to the constructor.
            _workbookDiffFinderService = new WorkbookDiffFinder(jsonSerializationService);
        }

        /// <summary>
        /// The only addition over GetWorkBookMethod is logging the message through Mvx.Error. The
        /// bare throw rethrows the same exception with its stack trace intact.
        /// </summary>
        public async Task<WorkBook> GetWorkBook(int id)
        {
            try
            {
                return await GetWorkBookMethod(id);
            }
            catch (Exception exception)
            {
                Mvx.Error(exception.Message);
                throw;
            }
        }
        
        private async Task<WorkBook> GetWorkBookMethod(int id)
        {
            var bookInfo = await _bookRepository.Get(id);
            // A missing book record is reported as a download failure, the same exception type
            // used when the refresh below fails.
            if (bookInfo == null)
            {
                throw new WorkBookDownloadFailedException(string.Format("Ungültige Buch mit Id: {0} wurde nicht gefunden", id));
            }

            // A book stored without a download URL is refreshed by type and ISBN, and the new URL
            // is persisted. Any failure here is turned into WorkBookDownloadFailedException,
            // including a null result from RefreshBookInfo, which surfaces as a
            // NullReferenceException.
            try
            {
                if(string.IsNullOrEmpty(bookInfo.DownloadUrl))
                {
                    var refreshedBook = await _booksService.RefreshBookInfo(bookInfo.Type, bookInfo.Isbn);
                    bookInfo.DownloadUrl = refreshedBook.DownloadUrl;
                    await _bookRepository.Update(bookInfo);
                }
            }
            catch (Exception ex)
            {
                // refreshe der Buchinfo hat nicht geklappt, erneuter Aufruf wird auf dem Übungsbuch ggf. später anzeigt. 
                throw new WorkBookDownloadFailedException(ex.Message);
            }
                            
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(id);

            // The settings override is used only when the current user's email is in
            // CoreHelper.DebugAccounts and ProductJsonUrl is non-blank. Any other user gets
            // bookInfo.DownloadUrl, even if an override is configured.
            var productUrl = (CoreHelper.DebugAccounts.Contains(_settings.CurrentUser.Email) && !string.IsNullOrWhiteSpace(_settings.ProductJsonUrl))
                ? _settings.ProductJsonUrl
                : bookInfo.DownloadUrl;

            // Cache miss: there is no row or no stored JSON. A non-blank productUrl is fetched and
            // stored together with the URL it came from, so the next call can detect a URL change.
            // A blank URL cannot be fetched and fails with InvalidWorkBookException.
            if (dbWorkBook == null || string.IsNullOrWhiteSpace(dbWorkBook.ProductJsonContent))
            {
                if (!string.IsNullOrWhiteSpace(productUrl))
                {
                    dbWorkBook = await GetWorkbookFromApi(id, productUrl);
                    dbWorkBook.ProductJsonUrl = productUrl;
                    await _workBookRepository.SaveWorkBookDb(dbWorkBook);
                }
                else
                {
                    throw new InvalidWorkBookException("Es wurde keine gültige Produkt-URL gefunden. Das Produkt könnte kurzfristig nicht verfügbar oder die Lizenz ungültig sein.");
                }
            }
            else if (dbWorkBook.ProductJsonUrl != productUrl && !string.IsNullOrEmpty(productUrl))
            {
                var newProductJsonContent = await GetProductJsonFromApi(productUrl);
                var diff1 = _workbookDiffFinderService.FindDiff(dbWorkBook.ProductJsonContent, newProductJsonContent);
                // Deletes the local downloaded content for each URL the diff marks obsolete,
                // before the new JSON is saved.
                foreach (var obsoleteContentUrl in diff1.ObsoleteUrls)
                {
                    _downloadService.DeleteWorkBookContent(obsoleteContentUrl);
                }
                dbWorkBook.ProductJsonContent = newProductJsonContent;
                dbWorkBook.ProductJsonUrl = productUrl;
                await _workBookRepository.SaveWorkBookDb(dbWorkBook);
            }

            try
            {
                // Id, title, book info and database row are not taken from the JSON. They are
                // overlaid after deserialization, so Title is the book's SeriesTitle.
                var workbook = _jsonSerializationService.DeSerializeString<WorkBook>(dbWorkBook.ProductJsonContent);
                workbook.Id = id;
                workbook.Title = bookInfo.SeriesTitle;
                workbook.BookInfo = bookInfo;
                workbook.DatabaseData = dbWorkBook;
                return workbook;
            }
            catch (Exception ex)
            {
                // set product json content to null so the json content is refreshed the next time the user requests the data. 
                dbWorkBook.ProductJsonContent = null;
                // With both fields cleared, the next call goes through the cache-miss branch and
                // not the URL-change diff branch.
                dbWorkBook.ProductJsonUrl = null;
                await _workBookRepository.SaveWorkBookDb(dbWorkBook);
                throw new InvalidWorkBookException(ex.Message);
            }
        }

        /// <summary>
        /// Builds a DbWorkBook holding only the id and the fetched JSON. The caller sets
        /// ProductJsonUrl and saves it.
        /// </summary>
        private async Task<DbWorkBook> GetWorkbookFromApi(int id, string url)
        {
            var json = await GetProductJsonFromApi(url);
            return new DbWorkBook
            {
                Id = id,
                ProductJsonContent = json
            };
        }

        private async Task<string> GetProductJsonFromApi(string url)
        {
            // new Uri throws UriFormatException for a malformed URL. The request cannot be
            // cancelled, because CancellationToken.None is passed.
            return await _httpService.GetString(new Uri(url), CancellationToken.None);
        }

        public async Task<IList<string>> GetSearchHistory(int id)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(id);
            // Entries come back in stored order, which AddSearchHistory keeps newest first.
            return Split(dbWorkBook.SearchHistory).ToList();
        }

        /// <summary>
        /// A term already present is left where it is and not moved to the front. A new term is
        /// inserted at index 0, and Concat with limit 5 drops the oldest. Example: "a;b;c;d;e" plus
        /// "f" gives "f;a;b;c;d".
        /// </summary>
        public async Task AddSearchHistory(int id, string searchTerm)
        {
            var cleanSearchTerm = searchTerm.Trim();
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(id);
            var history = Split(dbWorkBook.SearchHistory).ToList();

            if (!history.Contains(cleanSearchTerm))
            {
                history.Insert(0, searchTerm);
                dbWorkBook.SearchHistory = Concat(history, 5);
                await _workBookRepository.SaveWorkBookDb(dbWorkBook);
            }
        }

        public async Task ClearSearchHistory(int id)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(id);
            // An empty string reads back through Split as an empty list.
            dbWorkBook.SearchHistory = string.Empty;
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
        }

        /// <summary>
        /// Null or empty input yields an empty array. RemoveEmptyEntries drops blank segments, so
        /// "a;;b" gives ["a", "b"].
        /// </summary>
        private static IEnumerable<string> Split(string history)
        {
            if (!string.IsNullOrEmpty(history))
            {
                return history.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            }
            return new string[0];
        }

        /// <summary>
        /// A limit of zero or less means no limit. The homework methods pass 0, and search history
        /// passes 5.
        /// </summary>
        private string Concat(IEnumerable<string> items, int limit)
        {
            if (limit > 0)
            {
                return string.Join(";", items.Take(limit));
            }

            return string.Join(";", items);
        }

        /// <summary>
        /// Overwrites the stored progress index with no range check.
        /// </summary>
        public async Task SaveProgress(int id, int index)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(id);
            dbWorkBook.ProgressIndex = index;
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
        }

        #region Homework
        public async Task<IList<int>> GetHomework(int workbookId)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            // int.Parse throws FormatException if any stored entry is not an integer. The list is
            // in ascending order when it was written by AddHomework or the toggle method.
            return Split(dbWorkBook.Homework).Select(int.Parse).ToList<int>();
        }

        public async Task<bool> IsHomework(int workbookId, int exerciseId)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            // Compares decimal strings, which matches because entries are written with
            // int.ToString.
            return Split(dbWorkBook.Homework).Contains(exerciseId.ToString());
        }

        public async Task RemoveHomework(int workbookId, int[] exerciseIndices)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            var list = Split(dbWorkBook.Homework).ToList();

            // List.Remove deletes only the first matching entry. Indices not in the list are
            // ignored, and the order of the rest is kept.
            foreach (var exerciseIndex in exerciseIndices)
            {
                list.Remove(exerciseIndex.ToString());
            }

            dbWorkBook.Homework = Concat(list, 0);
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
        }

        public async Task AddHomework(int workbookId, int index)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            // Parse, add, sort, then Distinct. Distinct drops the duplicate when the index was
            // already present. Example: "2;7" plus 5 gives "2;5;7"; "2;7" plus 7 gives [2,7,7],
            // stored as "2;7".
            var list = Split(dbWorkBook.Homework).Select(int.Parse).ToList<int>();
            list.Add(index);
            list.Sort();
            var newList = list.Distinct().Select(x => x.ToString()).ToList();
            dbWorkBook.Homework = Concat(newList, 0);
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
        }
        #endregion


        #region Modifications
        /// <summary>
        /// Every note query loads all notes of the workbook and filters them in memory.
        /// </summary>
        public async Task<IList<WorkBookNote>> GetNotesForWorkbook(int workbookId)
        {
            var notes = await _workBookRepository.GetNotes(workbookId);
            return Order(notes);
        }

        public async Task<IList<WorkBookNote>> GetNotesForTopic(int workbookId, int topicIndex)
        {
            var notes = await _workBookRepository.GetNotes(workbookId);
            return Order(notes.Where(x => x.TopicIndex == topicIndex).ToList());
        }

        public async Task<IList<WorkBookNote>> GetNotesForText(int workbookId, int textIndex)
        {
            var notes = await _workBookRepository.GetNotes(workbookId);
            return Order(notes.Where(x => x.TextIndex == textIndex).ToList());
        }

        public async Task<IList<WorkBookNote>> GetNotesForExercise(int workbookId, int exerciseIndex)
        {
            var notes = await _workBookRepository.GetNotes(workbookId);
            // Task.FromResult only wraps the already computed list, so the result is the same as
            // in the sibling methods.
            return await Task.FromResult(Order(notes.Where(x => x.ExerciseIndex == exerciseIndex).ToList()));
        }

        /// <summary>
        /// Sorts by topic, then text, then exercise index. LINQ OrderBy is stable, so notes with
        /// equal indices keep the repository's order.
        /// </summary>
        private IList<WorkBookNote> Order(IList<WorkBookNote> notes)
        {
            return notes.OrderBy(x => x.TopicIndex).ThenBy(x => x.TextIndex).ThenBy(x => x.ExerciseIndex).ToList();
        }

        public async Task RemoveNotes(int[] noteIds)
        {
            await _workBookRepository.RemoveNotes(noteIds);
        }

        public async Task<WorkBookNote> AddNote(int workbookId, int topicIndex, int textIndex, int exerciseIndex, string text)
        {
            return await _workBookRepository.AddNote(workbookId, topicIndex, textIndex, exerciseIndex, text);
        }

        /// <summary>
        /// Builds a breadcrumb of topic, text and exercise titles, in that order.
        /// </summary>
        public string[] GetPathForExercise(WorkBook workbook, Exercise exercise)
        {
            var text = workbook.GetText(exercise.TextIndex);
            var topic = workbook.GetTopic(exercise.TopicIndex);
            return new[] { topic.Title, text.Title, exercise.Title };
        }
        #endregion

        public async Task RemoveWorkbooks()
        {
            await _workBookRepository.RemoveWorkbooks();
        }

        /// <summary>
        /// Id 0 marks a note that was never stored. It is inserted through AddNote, and the
        /// repository's returned note is handed back. Any other id is updated in place, and the
        /// same instance is returned.
        /// </summary>
        public async Task<WorkBookNote> UpdateNote(WorkBookNote note)
        {
            if (note.Id == 0)
            {
                return await AddNote(note.WorkBookId, note.TopicIndex, note.TextIndex, note.ExerciseIndex, note.Text);
            }
            else
            {
                await _workBookRepository.UpdateNote(note);
                return note;
            }
        }

        /// <summary>
        /// Toggles one index and reports true only when it was added. Example: "3;8" toggling 8
        /// gives "3" and returns false; toggling 5 gives "3;5;8" and returns true.
        /// </summary>
        public async Task<bool> AddHomeworkOrRemoveIfAlreadyAdded(int workbookId, int index)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            var list = Split(dbWorkBook.Homework).Select(int.Parse).ToList<int>();

            bool homeworkWasAdded;

            if (list.Contains(index))
            {
                homeworkWasAdded = false;
                list.Remove(index);
            }
            else
            {
                homeworkWasAdded = true;
                list.Add(index);
                list.Sort();
            }

            var newList = list.Distinct().Select(x => x.ToString()).ToList();
            dbWorkBook.Homework = Concat(newList, 0);
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
            return homeworkWasAdded;
        }

        public async Task DownloadWorkbook(int workbookId)
        {
            var workbook = await GetWorkBook(workbookId);
            // Downloads are grouped by kind: every text's design pack, then every engine, then
            // every exercise. A URL shared by several texts appears once per text.
            var downloads = workbook.Texts.Select(x => x.DesignPackUrl)
                .Concat(workbook.Texts.Select(x => x.EngineUrl))
                .Concat(workbook.Texts.Select(x => x.ExerciseUrl))
                .ToList();

            var total = downloads.Count;
            _messenger.Publish(new BookDownloadProgressMessage(this, workbookId, 0, true));
            // Downloads run one after another. Progress uses the index before the increment, so
            // with 4 items the reports are 0, 25, 50 and 75, followed by the explicit 100. With no
            // texts, the loop is skipped and only 0 and 100 are sent.
            for (var i = 0; i < total; i++)
            {
                await DownloadWorkbookContent(downloads.ElementAt(i));
                float part = (float) i/(float) total;
                _messenger.Publish(new BookDownloadProgressMessage(this, workbookId, (int) (part * 100), true));
            }
            _messenger.Publish(new BookDownloadProgressMessage(this, workbookId, 100, true));
            _messenger.Publish(new BookDownloadStatusChangedMessage(this, workbookId, BookDownloadStatus.Downloaded));
        }

        /// <summary>
        /// handles a download request.
        /// the http request is shortCutted if a download with the same url is currently running. 
        /// The last task is then returned when the url already exists.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public async Task<string> DownloadWorkbookContent(string url)
        {
            // If any caller awaits the task and it faults, that caller gets the exception.
            Task<string> downloadTask;

            if (_runningDownloadTasks.ContainsKey(url))
            {
                downloadTask = _runningDownloadTasks[url];
            }
            else
            {
                downloadTask = _downloadService.DownloadWorkbookContent(url);
                try
                {
                    // Add throws ArgumentException if the key is already present. That error is
                    // only traced, and the task started above is still awaited.
                    _runningDownloadTasks.Add(url, downloadTask);
                }
                catch (Exception e)
                {
                    Mvx.Trace("DownloadWorkbookContent ("+url+"): " + e.Message);
                }
            }
            try
            {
                var targetFilePath = await downloadTask;
                return targetFilePath;
            }
            finally
            {
                // Runs on success and on failure, so a failed URL can be retried. When several
                // callers share a task, later removals find no key and do nothing.
                _runningDownloadTasks.Remove(url);
            }
        }

        public void DeleteWorkBookContent(string url)
        {
            _downloadService.DeleteWorkBookContent(url);
        }

        public async Task SetDownloadDialogDismissed(int workbookId)
        {
            var dbWorkBook = await _workBookRepository.GetWorkBookFromDb(workbookId);
            // Only sets the flag. Nothing in this class reads it.
            dbWorkBook.DownloadDialogDismissed = true;
            await _workBookRepository.SaveWorkBookDb(dbWorkBook);
        }

        public string GetEmailBody(ExerciseResult result, WorkBook workbook, Topic topic, Text text, Exercise exercise)
        {
            string preparedTemplate;

            // The same setting picks both the template file and the transform, so the HTML
            // template is always filled with HTML-formatted answers.
            if (_settings.IsWorkbookSharingHtml)
            {
                preparedTemplate =_resourceLoader.GetTextResource("Pages/WorkbookShareTemplate.html");
            }
            else
            {
                preparedTemplate = _resourceLoader.GetTextResource("Pages/WorkbookShareTemplate.txt");
            }
             
            // Example: topic "T", text "X", exercise "E" with description "D" give title1 "T, X,
            // E" and title2 "E: D".
            var title1 = string.Format("{0}, {1}, {2}", topic.Title, text.Title, exercise.Title);
            var title2 = string.Format("{0}: {1}", exercise.Title, exercise.Description);

            if (_settings.IsWorkbookSharingHtml)
            {
                return TransformHtmlEmailBody(preparedTemplate, workbook.Title, _settings.CurrentUser.Email, title1, title2, result);
            }

            return TransformTextEmailBody(preparedTemplate, workbook.Title, _settings.CurrentUser.Email, title1, title2, result);
        }

        /// <summary>
        /// A non-empty answer list is written one entry per line, separated by the literal "\n\r"
        /// sequence. A null or empty list falls back to the result's Message.
        /// </summary>
        private string TransformTextEmailBody(string originalHtmlTemplate, string workbookTitle, string fromEmail, string title1, string title2, ExerciseResult result)
        {
            var answers = string.Empty;
            if (result.List != null && result.List.Any())
            {
                answers += "Auflistung von Antworten";
                answers += "\n\r\n\r";
                answers += string.Join("\n\r", result.List.Select(x => x));
                answers += "\n\r";
            }
            else
            {
                answers += "Ergebnis der Übungsaufgabe\n\r";
                answers += result.Message;
                answers += "\n\r";
            }

            return ReplacePlaceholders(originalHtmlTemplate, workbookTitle, fromEmail, title1, title2, answers);
        }

        /// <summary>
        /// List entries become li items inside an ordered list and are inserted unchanged. A null
        /// or empty list falls back to the result's Message under a heading.
        /// </summary>
        private string TransformHtmlEmailBody(string originalHtmlTemplate, string workbookTitle, string fromEmail, string title1, string title2, ExerciseResult result)
        {
            var answers = string.Empty;
            if (result.List != null && result.List.Any())
            {
                answers += "<p><strong>Auflistung von Antworten</strong></p><ol>";
                answers += string.Join("\n\r", result.List.Select(x => "<li>" + x + "</li>"));
                answers += "</ol>";
            }
            else
            {
                answers += "<p><strong>Ergebnis der Übungsaufgabe</strong></p>";
                answers += result.Message;
            }

            return ReplacePlaceholders(originalHtmlTemplate, workbookTitle, fromEmail, title1, title2, answers);
        }

        /// <summary>
        /// Each Replace substitutes every occurrence of its placeholder. Placeholders missing from
        /// the template are simply skipped.
        /// </summary>
        private string ReplacePlaceholders(string preparedTemplate, string workbookTitle, string fromEmail, string title1, string title2, string answers)
        {
            return preparedTemplate.Replace("{{_WORKBOOK_TITLE_}}", workbookTitle).Replace(
                "{{_EMAIL_ADDRESS_}}", fromEmail).Replace("{{_TITLE_1_}}", title1).Replace("{{_TITLE_2_}}",
                    title2).Replace("{{_ANSWERS_}}", answers);
        }

        /// <summary>
        /// Returns the local zip path, not the unpacked folder. Unpacking is skipped when the
        /// target folder already exists. On any failure, the content for the URL is deleted before
        /// the exception is rethrown, so the next call downloads again.
        /// </summary>
        public async Task<string> SafeDownloadAndUnzip(string remoteUrl)
        {
            try
            {
                string localZipFilePath = await DownloadWorkbookContent(remoteUrl);
                if (string.IsNullOrEmpty(localZipFilePath))
                {
                    throw new WorkBookDownloadFailedException("Download fehlgeschlagen");
                }
                string outputDir = _compressionService.GetTargetPathFolder(localZipFilePath);
                if (!_fileStore.FolderExists(outputDir))
                {
                    await _compressionService.Unzip(localZipFilePath, outputDir);
                }
                return localZipFilePath;
            }
            catch (Exception exception)
            {
                DeleteWorkBookContent(remoteUrl);
                throw exception;
            }
        }

        public async Task<string> DownloadTask(WorkBook workbook, Text text, Exercise exercise)
        {
            // Order: design pack, engine, exercise. The design pack's local path is not used
            // afterwards.
            await SafeDownloadAndUnzip(text.DesignPackUrl);
            var localEngineUrl = await SafeDownloadAndUnzip(text.EngineUrl);
            var localExerciseUrl = await SafeDownloadAndUnzip(text.ExerciseUrl);

            // The remote engine and design pack URLs are hashed, so changing either one yields a
            // different index file name.
            var finalHtml = GetFinalHtml(localExerciseUrl, text.EngineUrl, text.DesignPackUrl);
            ModifyIndexFile(finalHtml, localExerciseUrl, localEngineUrl, text.ExerciseUrl);

            // The start parameter is the exercise's position among its text's exercises. IndexOf
            // returns -1 if the exercise is not in that list.
            var exerciseIndex = workbook.GetExercisesForTextIndex(text.Index).IndexOf(exercise);
            return finalHtml + "?a5_start_task=" + exerciseIndex;
        }

        /// <summary>
        /// Drops the last four characters of the exercise path, such as a .zip extension, then
        /// appends the versioned index name. Example: "/d/ex1.zip" with hashes 1234 and 567 and
        /// separator "/" gives "/d/ex1/index.mobile.1234567.v5.html".
        /// </summary>
        private string GetFinalHtml(string localExerciseUrl, string localEngineUrl, string localDesignPackUrl)
        {
            var hashCode = Hash(localEngineUrl).ToString() + Hash(localDesignPackUrl).ToString();
            return localExerciseUrl.Substring(0, localExerciseUrl.Length - 4) + _settings.PathSeperator + GetVersionedMobileIndexHtml(hashCode);
        }

        /// <summary>
        /// Sum of the UTF-16 code units. It ignores character order, so "ab" and "ba" both give 97
        /// + 98 = 195.
        /// </summary>
        private int Hash(string toHash)
        {
            var hash = 0;
            foreach (var charachter in toHash)
            {
                hash += (int) charachter;
            }
            return hash;
        }
        
        private string GetVersionedMobileIndexHtml(string hashCode)
        {
            return "index.mobile." + hashCode + ".v5.html";
        }

        private void ModifyIndexFile(string finalHtml, string localExerciseUrl, string localEngineUrl, string exerciseUrl)
        {
            // The patched page is written only once per file name. It is regenerated only when a
            // new hash produces a name that does not exist yet.
            if (!_fileStore.Exists(finalHtml))
            {
                var indexHtmlUrl = localExerciseUrl.Substring(0, localExerciseUrl.Length - 4) + _settings.PathSeperator + "index.html";
                var engineFile = GetEngineZipFile(localEngineUrl);
                // Example: local engine path "/d/engine_v2.zip" gives "engine_v2", so "../engine/"
                // references become "../engine_v2/".
                var engineDirectoryName = engineFile.Substring(0, engineFile.Length - 4);

                string contents;
                // A missing or blank index.html deletes the exercise content and returns without
                // writing the patched page.
                if (!_fileStore.TryReadTextFile(indexHtmlUrl, out contents) || string.IsNullOrWhiteSpace(contents))
                {
                    DeleteWorkBookContent(exerciseUrl);
                    return;
                }

                var script = _resourceLoader.GetTextResource("Pages/cinderella_script.js");

                // Three rewrites happen: engine paths, the LMS API string switched from Console to
                // LocalStorage, and every closing body tag replaced with a style rule plus the
                // embedded script followed by the tag.
                var toBeReplaced = contents.Replace("../engine/", "../" + engineDirectoryName + "/").Replace("A5.LMS_APIS = 'Console';", "A5.LMS_APIS = 'LocalStorage';")
                    .Replace("</body>", "<style type=\"text/css\">.ui-draggable { touch-action: none; }</style><script type=\"text/javascript\">\n" + script + "\n</script>\n</body>");
                _fileStore.WriteFile(finalHtml, toBeReplaced);
            }
        }

        /// <summary>
        /// Takes the last non-empty path segment. Last throws if the path contains only separators.
        /// </summary>
        private string GetEngineZipFile(string localEngineUrl)
        {
            return localEngineUrl.Split(new [] { _settings.PathSeperator }, StringSplitOptions.RemoveEmptyEntries).Last();
        }
    }
}
