/*
 * Implements the test-usage interface with no behaviour. The getter returns a new empty list on
 * each call, the add, mark and remove methods ignore their arguments, opening for a test user is
 * always refused, and the unlock task does nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Acr.MvvmCross.Plugins.Network;

namespace Vallevia.Prisavio.Core.Services
{
    public class TestUsageService : ITestUsageService
    {
        public IList<string> GetUnlockedIsbns()
        {
            var result = new List<string>();
            return result;
        }

        public void AddUnlockedIsbn(string isbn)
        {}

        public void MarkAsNotMineWhenNotUnlocked(IList<Book> books)
        {}

        public void RemoveWhenNotUnlocked(IList<Book> myBooks)
        {}

        public bool AllowOpeningForTestUser()
        {
            return false;
        }

        /// <summary>
        /// Nothing is awaited, so the returned task is already complete.
        /// </summary>
        public async Task UnlockTrackedIsbnsForLoggedInAccount()
        {
            return;
        }
    }
}
