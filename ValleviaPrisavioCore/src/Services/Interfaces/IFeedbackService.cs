/*
 * One synchronous check over a PDF view count, returning a bool.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IFeedbackService
    {
        bool CheckPdfViewCount();
    }
}
