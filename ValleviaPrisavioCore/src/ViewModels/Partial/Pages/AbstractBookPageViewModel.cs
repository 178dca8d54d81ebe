/*
 * Shared static machinery for downloading page images and saving their local paths. LoadThumbnail
 * queues a page and starts DoIt, which downloads queued thumbnails in groups of five, stores each
 * local path on its page and adds the page to PagesToUpdate. Adding a page while no updater runs
 * starts DoUpdates, which every 10 seconds saves pending pages in one repository call and repeats
 * until it finds none pending. Full-size images load through LoadPage without queueing or saving.
 * All queues, flags and services are static, so every page view model shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Pages
{
    public abstract class AbstractBookPageViewModel : MvxViewModel
    {
        #region download-related
        /// <summary>
        /// Pages whose thumbnail path has been set but not yet saved; DoUpdates writes them in one
        /// batch and removes the written pages only on success.
        /// </summary>
        protected static List<BookPage> PagesToUpdate = new List<BookPage>();

        /// <summary>
        /// Resolved from the Mvx container on first use and then cached for all instances.
        /// </summary>
        private static IDownloadService _downloadService;
        protected static IDownloadService DownloadService
        {
            get { return _downloadService ?? (_downloadService = Mvx.Resolve<IDownloadService>()); }
        }

        /// <summary>
        /// Pages waiting for a thumbnail download; the Contains check in LoadThumbnail keeps a
        /// pending page from being queued twice.
        /// </summary>
        public static IList<BookPage> ThumbnailDownloadQueue = new List<BookPage>();

        private static IPathHelper _pathHelper;
        protected static IPathHelper PathHelper
        {
            get { return _pathHelper ?? (_pathHelper = Mvx.Resolve<IPathHelper>()); }
        }
        #endregion

        #region repo
        /// <summary>
        /// Resolved by DoUpdates on its first pass if still null.
        /// </summary>
        protected static IBookPageRepository BookPageRepository;
        #endregion

        #region PageUpdater
        /// <summary>
        /// Waits 10 s before each pass so pages collected meanwhile go out in one batch. The list
        /// is copied before the save, so pages added during UpdateAll stay pending for a later
        /// pass; a failed save removes nothing and the same pages are retried next time. Example: 3
        /// pages saved while 2 arrive leaves the 2, which the next pass saves; the pass after finds
        /// none and clears TaskIsRunning.
        /// </summary>
        public static async void DoUpdates()
        {
            await Task.Delay(10000);

            if (BookPageRepository == null)
            {
                BookPageRepository = Mvx.Resolve<IBookPageRepository>();
            }

            if (PagesToUpdate.Any())
            {
                try
                {
                    var batch = PagesToUpdate.ToList();
                    await BookPageRepository.UpdateAll(batch);
                    PagesToUpdate.RemoveAll(batch.Contains);
                }
                catch
                {
                    Mvx.Error("UpdateAll failed - Will retry in 10 Seconds");
                }
            }
            else
            {
                TaskIsRunning = false;
            }

            // The next pass is started as a new un-awaited call rather than a loop, and it begins
            // with its own 10-second delay.
            if (TaskIsRunning)
            {
                DoUpdates();
            }
        }
        #endregion

        #region runner state
        private static bool _downloadRunnerActive;
        /// <summary>
        /// True while a DoUpdates chain is pending; set by DoIt when it starts one and cleared by
        /// DoUpdates when nothing is left to save.
        /// </summary>
        public static bool TaskIsRunning;
        #endregion

        protected AbstractBookPageViewModel()
        {
        }


        #region PageMold-Mess!
        /// <summary>
        /// Returns at once when the page has no thumbnail address or is already queued; DoIt is not
        /// awaited, so the returned task completes before the download does.
        /// </summary>
        public virtual async Task LoadThumbnail(BookPage page)
        {
            if (string.IsNullOrEmpty(page.Z50Image))
            {
                return;
            }

            if (ThumbnailDownloadQueue.Contains(page))
            {
                return;
            }

            ThumbnailDownloadQueue.Add(page);
            DoIt();
        }

        /// <summary>
        /// Stores the downloaded full-size path on the page; the page is not added to
        /// PagesToUpdate, so DoUpdates does not save it.
        /// </summary>
        public async Task LoadPage(BookPage page)
        {
            var path = await DownloadService.DownloadBookPage(page.OriginalImage);
            page.FullSizeImageOnDisk = path;
        }

        public static async Task DoIt()
        {
            if (_downloadRunnerActive)
            {
                return;
            }

            _downloadRunnerActive = true;

            while (ThumbnailDownloadQueue.Any())
            {
                // Up to five pages are downloaded one after another; each leaves the queue only
                // after its download, so LoadThumbnail still treats it as pending meanwhile.
                var list = ThumbnailDownloadQueue.Take(5).ToList();
                foreach (var page in list)
                {
                    // hack for now. proper solution: keep complete state within view model...
                    var localPath = await DownloadService.DownloadBookPage(page.Z50Image);
                    page.ThumbnailSizeImageOnDisk = localPath;
                    ThumbnailDownloadQueue.Remove(page);
                    // A page already awaiting a save is not added twice, and only an addition made
                    // while no updater runs starts DoUpdates.
                    if (!PagesToUpdate.Contains(page))
                    {
                        PagesToUpdate.Add(page);

                        if (!TaskIsRunning)
                        {
                            TaskIsRunning = true;
                            DoUpdates();
                        }
                    }
                }
                // A short pause between batches of five.
                await Task.Delay(200);
                _downloadRunnerActive = false;
            }
        }

        #endregion
    }
}
