/*
 * Tracks login state through the stored session cookie and removes per-user state on logout.
 * Logout clears the settings first, then awaits the repository deletions one after another, and
 * clears the web cache last.
 */
using System;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
    public class SessionService : ISessionService
    {
        private readonly ISettings _settings;
        private readonly IBookRepository _bookRepository;
        private readonly IBookUsageRepository _bookUsageRepository;
        private readonly ITimedDatabaseUpdater _timedDatabaseUpdater;
        private readonly IWebCacheClearService _webCacheClearService;
        private readonly IWorkBookRepository _workBookRepository;
        private readonly IVolatileSettingsService _volatileSettingsService;

        public SessionService(ISettings settings, IBookRepository bookRepository, IBookUsageRepository bookUsageRepository,
            ITimedDatabaseUpdater timedDatabaseUpdater, IWebCacheClearService webCacheClearService, IWorkBookRepository workBookRepository,
            IVolatileSettingsService volatileSettingsService)
        {
            _settings = settings;
            _bookRepository = bookRepository;
            _bookUsageRepository = bookUsageRepository;
            _timedDatabaseUpdater = timedDatabaseUpdater;
            _webCacheClearService = webCacheClearService;
            _workBookRepository = workBookRepository;
            _volatileSettingsService = volatileSettingsService;
        }

        public async Task Logout()
        {
            _volatileSettingsService.NoProductsMessageShown = false;
            _timedDatabaseUpdater.ClearBookQueue();
            // Settings are cleared before any await, so IsLoggedIn already returns false while the
            // deletions are still running.
            _settings.CurrentUser = null;
            _settings.SessionCookie = String.Empty;
            _settings.PdfNotificationShownForIsbn = String.Empty;
            _settings.PurchasedNotUnlockedProducts = new string[0];

            // Deletions run in sequence; if one throws, the later ones and the cache clear are
            // skipped.
            await _bookRepository.DeleteUserBooks();
            await _bookRepository.DeleteUmaBooks();
            await _bookUsageRepository.DeleteAllUsages();
            await _workBookRepository.RemoveWorkbooks();

            _webCacheClearService.Clear();
        }

        public bool IsLoggedIn()
        {
            // Only the cookie counts; CurrentUser is not checked.
            return !string.IsNullOrEmpty(_settings.SessionCookie);
        }
    }
}
