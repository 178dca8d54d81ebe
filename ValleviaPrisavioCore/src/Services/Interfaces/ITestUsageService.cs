/*
 * Keeps a list of unlocked ISBNs, adjusts Book lists by it, and unlocks the tracked ISBNs for a
 * logged-in account; only that last call is asynchronous.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ITestUsageService
    {
        IList<string> GetUnlockedIsbns();

        void AddUnlockedIsbn(string isbn);

        void MarkAsNotMineWhenNotUnlocked(IList<Book> books);

        void RemoveWhenNotUnlocked(IList<Book> myBooks);

        bool AllowOpeningForTestUser();

        Task UnlockTrackedIsbnsForLoggedInAccount();
    }
}
