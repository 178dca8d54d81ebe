/*
 * Opens a video or a document, each given as a path string.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IFileOpenService
    {
        void OpenVideo(string videoPath);

        void OpenDocument(string docPath);
    }
}
