/*
 * Shows a PDF from a local file or a Uri, with the view chosen by a Type argument or a generic
 * parameter, and creates thumbnails asynchronously.
 */
using System;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IEvviRaService
    {
        void ShowPdf(Type viewType, string localFile, string title);
        void ShowPdf(Type viewType, Uri uri, string title);
        void ShowPdf<TView>(string localFile, string title);
        void ShowPdf<TView>(Uri uri, string title);

        Task CreateThumbnail (string localFile, string localDestination);
    }
}
