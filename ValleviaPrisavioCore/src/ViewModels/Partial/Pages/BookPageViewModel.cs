/*
 * Wraps one BookPage for binding, passing its fields through read-only and choosing the thumbnail
 * source: the downloaded file in the pages folder when it exists, otherwise the remote address.
 * Its LoadThumbnail and LoadPage hide the base methods rather than override them; each runs the
 * base version and then raises change notifications so bound images read their sources again.
 */
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Pages
{
    /// <summary>
    /// Why use this?
    /// - Avoids crazy Tap-gesture -> ViewModel relation inside DataTemplate
    /// - Provides a simple and maintainable constructor
    /// - Should help to reduce memory consumption
    /// </summary>
    public class BookPageViewModel : AbstractBookPageViewModel
    {
        private readonly BookPage _page;

        public BookPageViewModel(BookPage page)
        {
            _page = page;
        }

        #region Proxied Model Properties
        public BookPage Page
        {
            get { return _page; }
        }

        public int PageNumber
        {
            get { return _page.PageNumber; }
        }

        public int Height
        {
            get { return _page.Height; }
        }

        public int Width
        {
            get { return _page.Width; }
        }

        public string OriginalImage
        {
            get { return _page.OriginalImage; }
        }

        public string Z50Image
        {
            get { return _page.Z50Image; }
        }

        public string DisplayPageNumber
        {
            get { return _page.DisplayPageNumber; }
        }
        #endregion

        /// <summary>
        /// The remote Z50Image address is mapped to a local path and the file is checked on every
        /// read, so after a download and notification the view switches to the local copy. A null
        /// page gives null; Z50Image must parse as an absolute URI, or the Uri constructor throws.
        /// </summary>
        public string ThumbnailImage
        {
            get
            {
                if (_page == null)
                {
                    return null;
                }
                var downloadPath = PathHelper.MapToPagesFolder(new System.Uri(_page.Z50Image));
                if (DownloadService.FileExists(downloadPath))
                {
                    return downloadPath;
                }

                return _page.Z50Image;
            }
        }

        /// <summary>
        /// Notifications are raised after the base call returns, prompting bound views to read
        /// Z50Image and ThumbnailImage again.
        /// </summary>
        public async void LoadThumbnail(BookPage page)
        {
            await base.LoadThumbnail(page);
            RaisePropertyChanged(() => Z50Image);
            RaisePropertyChanged(() => ThumbnailImage);
        }

        /// <summary>
        /// After the base download only OriginalImage is announced.
        /// </summary>
        public async void LoadPage(BookPage page)
        {
            await base.LoadPage(page);
            RaisePropertyChanged(() => OriginalImage);
        }

    }
}
