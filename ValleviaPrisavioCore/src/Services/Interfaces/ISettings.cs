/*
 * Application settings: device traits, service urls and ids, feature switches, user and session
 * data, counters and shown-message flags.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using SQLite.Net.Interop;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ISettings
    {
        /// <summary>
        /// The only asynchronous member; it takes a relative name and returns a string.
        /// </summary>
        Task<string> GetAppDataFolder(string relativeName);

        string VersionInfo { get; }
        /// <summary>
        /// The login email and password, the last version and the session cookie are all settable
        /// strings.
        /// </summary>
        string LastEmailAdress { get; set; }
        string LastPassword { get; set; }
        string LastVersion { get; set; }
        string SessionCookie { get; set; }

        bool FirstStartTutorialDismissed { get; set; }

        /// <summary>
        /// Getter-only members such as this one can only be read through the interface, unlike the
        /// get/set members that callers may change.
        /// </summary>
        bool UseOnePageInPhoneLandscape { get; }
        bool IsPhone { get; }
        bool IsTablet { get; }
        string PathSeperator { get; }
        bool NestedFoldersAllowed { get; }

        /// <summary>
        /// Exposes the SQLite.Net ISQLitePlatform.
        /// </summary>
        ISQLitePlatform SQLitePlatform { get; }
        int BookshelfSampleSize { get; }
        string ServiceVersionId { get; }
        string ServiceClientId { get; }

        bool HiDefCovers { get; }
        bool DownloadThumbnails { get; }
        bool SimultenousSync { get; }
        bool ShowAndLicenceReferencesAllowed { get; }
        User CurrentUser { get; set; }
        SpecialPaths SpecialPaths { get; }
        bool IncrementalLoadingInBrowseView { get; }
        bool DontShowWorkbookOnboarding { get; set; }
        string ProductJsonUrl { get; set; }
        bool IsWorkbookSharingHtml { get; }
        string BaseUrl { get; }
        string FullApiUrl { get; }
        string AlternativeBaseUrl { get; set; }
        string BlankPdfPath { get; }
        string PdfNotificationShownForIsbn { get; set; }
        /// <summary>
        /// PdfViewCount and AppOpenCount are plain settable ints, so any counting is done by
        /// callers.
        /// </summary>
        int PdfViewCount { get; set; }
        bool AppRated { get; set; }
        string SupportSignaturKey { get; }

        string PlatformName { get; }
        
        bool MultibooksEnabled { get; }
        bool PdfViewerEnabled { get; }

        int AppOpenCount { get; set; }
        bool FeedbackReceived { get; set; }

        /// <summary>
        /// Nullable DateTime, so it may hold no date.
        /// </summary>
        System.DateTime? LastSyncDate { get; set; }
        /// <summary>
        /// Holds recent search strings in one string, not a list.
        /// </summary>
        string LastSearchStrings { get; set; }

        bool LatestProductsMessageSeen { get; set; }

        bool AllProductsMessageSeen { get; set; }
        bool SeenMaterialsFirstUsageInfo { get; set; }
        bool UmaEnabled { get; }
        bool AppAnalyticsEnabled { get; set; }
        bool CrashAnalyticsEnabled { get; set; }
        bool IAPEnabled { get; }

        /// <summary>
        /// Unlike LastSearchStrings, this is a settable sequence of strings.
        /// </summary>
        IEnumerable<string> PurchasedNotUnlockedProducts { get; set; }

        /// <summary>
        /// Three app-deactivation flags follow, all settable.
        /// </summary>
        bool ShouldShowAppDeactivationView { get; set; }

        bool IsAppDeactivated { get; set; }

        bool DidDismissAppDeactivatedView { get; set; }
    }
}
