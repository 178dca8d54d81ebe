/*
 * Unzips into a folder, reporting success as a bool, and derives a zip's target folder.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ICompressionService
    {
       Task<bool> Unzip(string zipFile,string targetFolder);

        string GetTargetPathFolder(string zipFile);
    }
}
