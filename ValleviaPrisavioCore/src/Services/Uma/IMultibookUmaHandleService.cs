/*
 * Returns the current DownloadProcessTokenHolder and tries to show exercises for a MultiBook
 * chapter, reporting the outcome as a bool.
 */
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.Services.Uma
{
    public interface IMultibookUmaHandleService
    {
        DownloadProcessTokenHolder GetCurrentDownloadProcess();

        Task<bool> TryShowExercises(MultiBook multibook, string chapterId);        
    }
}
