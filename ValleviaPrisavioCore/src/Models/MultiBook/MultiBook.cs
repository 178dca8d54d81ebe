/*
 * Indexes a multibook's API content tree at construction. Chapters that contain exercises are
 * numbered "1", "2", … and marked downloaded from stored per-chapter statuses. Exercises are
 * numbered sequentially across all chapters, and assets are flattened into one list. Lookups then
 * resolve chapters and exercises by these generated ids. MultiBookAssetApi is the JSON shape of
 * one asset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Vallevia.Prisavio.Core.Services;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.MultiBook
{
    public class MultiBook
    {
        private readonly List<MultiBookChapterApi> _chapters;
        private readonly List<MultiBookExerciseApi> _exercises;
        private readonly List<MultiBookAssetApi> _assets;
        public int Id { get; private set; }
        public List<DbMultibookChapterDownloadStatus> DownloadStatuses { get; private set; }

        public MultiBook(int databaseBookId, MultiBookApi multiApiBookApi, DbMultiBook dbMultibook, List<DbMultibookChapterDownloadStatus> downloadStatuses)
        {
            DownloadStatuses = downloadStatuses;
            Id = databaseBookId;
            DbMultiBook = dbMultibook;
            ApiBook = multiApiBookApi;
            _chapters = new List<MultiBookChapterApi>();
            _exercises = new List<MultiBookExerciseApi>();
            _assets = new List<MultiBookAssetApi>();

            // Setup failures are logged rather than thrown, so construction still succeeds,
            // keeping whatever entries were added before the error.
            try
            {
                Setup();
            }
            catch (Exception ex)
            {
                Mvx.Error(ex.ToLongString());
            }
        }

        private void Setup()
        {
            int chapterNumber = 0;
            int exerciseNumber = 0;
            if (ApiBook.Items == null)
            {
                return;
            }

            // Chapters with null or empty Items are skipped and get no id, so numbering counts
            // only chapters with exercises; e.g. chapters [empty, 3 exercises, 2 exercises] get
            // ids "1" and "2".
            var chaptersWithItems = ApiBook.Items.Where(x => x.Items != null && x.Items.Any());
            foreach (var chapter in chaptersWithItems)
            {
                // The generated id overwrites the API object's Id and is what the status lookup
                // and GetExercises match against.
                chapter.Id = (++chapterNumber).ToString();
                //get chapterstatus from the stored download statuses
                var chapterStatus = DownloadStatuses.FirstOrDefault(x => x.ChapterId == chapter.Id);
                // A chapter with no stored status counts as not downloaded.
                chapter.IsDownloaded = chapterStatus?.IsDownloaded ?? false;
                if (chapter.Items == null)
                {
                    continue;
                }

                _chapters.Add(chapter);


                foreach (var exercise in chapter.Items)
                {
                    // Numbering continues across chapters, so in that example the second chapter's
                    // exercises are "4" and "5".
                    exercise.Id = (++exerciseNumber).ToString();
                    _exercises.Add(exercise);

                    if (exercise.Items == null)
                    {
                        continue;
                    }

                    foreach (var asset in exercise.Items)
                    {
                        _assets.Add(asset);
                    }
                }
            }
        }

        public MultiBookApi ApiBook { get; private set; }
        public DbMultiBook DbMultiBook { get; private set; }

        public IList<MultiBookChapterApi> GetChapters()
        {
            return _chapters;
        }

        public IList<MultiBookExerciseApi> GetExercises(string id)
        {
            // Throws if no chapter has the given id, since FirstOrDefault yields null before Items
            // is read.
            return _chapters.FirstOrDefault(x => x.Id == id).Items;
        }

        public MultiBookExerciseApi GetExercise(string id)
        {
            // Returns null when no exercise has the id.
            return _exercises.FirstOrDefault(x => x.Id == id);
        }
    }

    public class MultiBookAssetApi
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("pageFrom")]
        public string PageFrom { get; set; }

        [JsonProperty("pageTo")]
        public string PageTo { get; set; }

        [JsonProperty("duration")]
        public double? Duration { get; set; }

        [JsonProperty("externalUrl")]
        public string ExternalUrl { get; set; }

        [JsonProperty("fileName")]
        public string Filename { get; set; }

        [JsonProperty("mimeType")]
        public string MimeType { get; set; }
    }
}
