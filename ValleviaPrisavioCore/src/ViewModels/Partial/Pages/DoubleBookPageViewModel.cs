/*
 * Shows two BookPages as one spread: PageNumber comes from the first page, PageNumbers joins both
 * labels, and each side has a thumbnail source that prefers the downloaded file over the remote
 * address. LoadThumbnail1 and LoadThumbnail2 run the shared base downloader and then announce the
 * thumbnail of their own side. LoadPage downloads both full-size images in turn and then announces
 * both.
 */
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Cirrious.CrossCore;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Pages
{
    /// <summary>
    /// This can only be seen as a temporary solution. As soon as possible this should be reviewed.
    /// </summary>
    public class DoubleBookPageViewModel : AbstractBookPageViewModel
    {
        private readonly BookPage _p1;
        private readonly BookPage _p2;

        public  DoubleBookPageViewModel(BookPage p1, BookPage p2)
        {
            _p1 = p1;
            _p2 = p2;
        }

        public int PageNumber
        {
            get { return _p1.PageNumber; }
        }

        /// <summary>
        /// When CoreHelper.AreParseableToInt accepts both display numbers, e.g. 12 and 13, the
        /// result is "12 - 13"; otherwise only the first page's label is shown.
        /// </summary>
        public string PageNumbers
        {
            get
            {
                if (CoreHelper.AreParseableToInt(_p1.DisplayPageNumber, _p2.DisplayPageNumber))
                {
                    return string.Format("{0} - {1}", _p1.DisplayPageNumber, _p2.DisplayPageNumber);
                }

                return _p1.DisplayPageNumber;
            }
        }


        /// <summary>
        /// Same lookup as BookPageViewModel.ThumbnailImage, for the first page: a null page gives
        /// null and Z50Image must be an absolute URI.
        /// </summary>
        public string Page1ThumbnailImage
        {
            get
            {
                if (_p1 == null)
                {
                    return null;
                }
                var downloadPath = PathHelper.MapToPagesFolder(new System.Uri(_p1.Z50Image));
                if (DownloadService.FileExists(downloadPath))
                {
                    return downloadPath;
                }

                return _p1.Z50Image;
            }
        }

        /// <summary>
        /// The same lookup for the second page.
        /// </summary>
        public string Page2ThumbnailImage
        {
            get
            {
                if (_p2 == null)
                {
                    return null;
                }

                var downloadPath = PathHelper.MapToPagesFolder(new System.Uri(_p2.Z50Image));
                if (DownloadService.FileExists(downloadPath))
                {
                    return downloadPath;
                }

                return _p2.Z50Image;
            }
        }

        public string Page1FullImage
        {
            get { return _p1.OriginalImage; }
        }

        public string Page2FullImage
        {
            get { return _p2.OriginalImage; }
        }

        #region image loader


        /// <summary>
        /// Announces the first side whichever page the caller passed.
        /// </summary>
        public async void LoadThumbnail1(BookPage page)
        {
            await base.LoadThumbnail(page);
            RaisePropertyChanged(() => Page1ThumbnailImage);
        }

        /// <summary>
        /// Announces the second side whichever page the caller passed.
        /// </summary>
        public async void LoadThumbnail2(BookPage page)
        {
            await base.LoadThumbnail(page);
            RaisePropertyChanged(() => Page2ThumbnailImage);
        }

        /// <summary>
        /// The argument is not used; both pages are always loaded, first then second, and only then
        /// are both sides announced.
        /// </summary>
        public async void LoadPage(BookPage page)
        {
            await base.LoadPage(_p1);
            await base.LoadPage(_p2);

            RaisePropertyChanged(() => Page1FullImage);
            RaisePropertyChanged(() => Page2FullImage);
        }

        #endregion
    }
}
