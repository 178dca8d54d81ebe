/*
 * Records shown messages, checks whether a message was shown, and tests whether a string is HTML.
 */
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Core.Tools
{
    public interface ICachedHtmlMessageHelper
    {
        Task AddMessageShown(string message);
        bool IsStringHtml(string str);
        Task<bool> WasMessageShown(string message);
    }
}
