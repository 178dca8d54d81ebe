/*
 * Opens a PDF asynchronously, yielding a string, and shares a PDF given its file path.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services
{
    public interface ISharingService
    {
        Task<string> OpenPdfFile();

        void SharedPdfFile(string filePath);
    }
}
