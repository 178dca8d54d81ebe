/*
 * Bookshelf entry for a PDF edition of a book, layered on BookshelfBookViewModel. Visibility flags
 * come from the book's PdfIsActivated and PdfIsDownloaded, and opening or downloading both clear
 * the shelf selection and then hand the book to BookOpenService. Exclude and Delete share one path
 * that, after confirmation, removes the local PDF, marks the book as not downloaded in the
 * repository and broadcasts the change.
 */
using System;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Beltavio;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    public class BookshelfPdfBookViewModel : BookshelfBookViewModel
    {
        private readonly IBooksService _bookService;

        public BookshelfPdfBookViewModel(Book book) : base(book)
        {
            // PDF entries always count as the user's own book.
            IsMyBook = true;
            _bookService = Mvx.Resolve<IBooksService>();
        }

        protected override void Show()
        {
            Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Unselected));
            BookOpenService.OpenProduct(Book);
        }

        protected override async void Exclude()
        {
            await DeletePdfBook();
        }

        private async Task DeletePdfBook()
        {
            // Nothing happens unless the user confirms the delete dialog.
            if (await UserInteraction.ConfirmAsync(TextSource.GetText("DeleteProductDialog_Message"), TextSource.GetText("DeleteProductDialog_Title"), TextSource.GetText("Delete"), TextSource.GetText("Abort")))
            {
                try
                {
                    var path = await _bookService.GetLocalPathForPdf(Book.Isbn);
                    DownloadService.DeleteLocalFile(path);
                    BeltavioService.Session.AddPageView(BeltavioBetaPdfViewerContent.PdfBookDeleted(Book.Isbn));
                }
                catch (Exception e)
                {
                    Mvx.Error(e.Message);
                }
                Book.PdfIsDownloaded = false;
                // The update is awaited before the messages go out, so the repository already
                // holds the new flag when they arrive.
                await BookRepository.Update(Book);
                Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Unselected));
                Messenger.Publish(new BookDownloadStatusChangedMessage(this, Book.Id, BookDownloadStatus.Deleted));
                RaiseAllPropertiesChanged();
            }
        }

        public override bool Viewable => Book?.PdfIsActivated ?? false;

        public override bool IsDownloadable => Viewable;

        public override bool AllowExclusion => false;

        public override bool OpenButtonVisible => Book?.PdfIsDownloaded ?? false;

        public override bool DownloadButtonVisible => (Book.PdfIsActivated && !Book.PdfIsDownloaded);

        public override bool DeleteButtonVisible => (Book.PdfIsActivated && Book.PdfIsDownloaded);

        protected override async void Download()
        {
            Messenger.Publish(new BookOnShelfSelectedMessage(this, this, BookAction.Unselected));
            // An expired licence shows the dialog instead and the book is not opened.
            if (Book.IsLicenceExpired)
            {
                await _bookService.ShowLicenseExpiredDialog(Book);
                return;
            }
            BookOpenService.OpenProduct(Book);
        }

        protected override async void Delete()
        {
            await DeletePdfBook();
        }
    }
}
