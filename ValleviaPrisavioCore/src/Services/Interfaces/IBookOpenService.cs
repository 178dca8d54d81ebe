/*
 * Opens a product either from a Book with an optional MvxBundle or from a ShowBookMessage, and
 * downloads a book's PDF.
 */
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IBookOpenService
    {
        void OpenProduct(Book book, MvxBundle bundle = null);
        void OpenProduct(ShowBookMessage message);

        void DownloadPdfBook(Book book);
    }
}
