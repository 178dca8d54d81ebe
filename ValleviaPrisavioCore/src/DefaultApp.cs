/*
 * Fills the MvvmCross IoC container for the portable core and names the first view model.
 * RegisterType entries build a new object on every resolve, while
 * LazyConstructAndRegisterSingleton entries are built on their first resolve and then shared. No
 * registered service is constructed while Initialize runs, so the order of these lines does not
 * matter. Every constructor dependency must be registered here or by Setup before its type is
 * first resolved.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Data.Database.SqLite;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.IAP;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;
using Vallevia.Prisavio.Core.Services.Uma;
using Vallevia.Prisavio.Core.Tools;
using Vallevia.Prisavio.Core.ViewModels.Full;

namespace Vallevia.Prisavio.Core
{
    /// <summary>
    /// The app: Core's services, repositories and helpers on top of the platform services that
    /// Setup registered, and the start page as app start. Services that keep state between calls
    /// are singletons.
    /// </summary>
    public class DefaultApp : MvxApplication
    {
        /// <summary>
        /// Each registration maps an interface to its implementation, so consumers ask the
        /// container for the interface and never name the concrete class.
        /// </summary>
        public override void Initialize()
        {
            Mvx.RegisterType<IJsonSerializationService, NetwonsoftJsonSerializationService>();
            Mvx.LazyConstructAndRegisterSingleton<IJsonStringsQueryService, JsonStringsQueryService>();
            Mvx.LazyConstructAndRegisterSingleton<IMvxTextProvider, JsonTextProvider>();
            // A singleton here means every consumer of IDataManager gets the same instance and
            // therefore the one cached connection task; a per-resolve registration would open a
            // connection per instance.
            Mvx.LazyConstructAndRegisterSingleton<IDataManager, DataManager>();
            Mvx.LazyConstructAndRegisterSingleton<IVolatileSettingsService, VolatileSettingsService>();
            Mvx.RegisterType<IErrorLogWriter, ErrorLogWriter>();
            Mvx.RegisterType<IPathHelper, PathHelper>();
            Mvx.RegisterType<ICachedHtmlMessageHelper, CachedHtmlMessageHelper>();
            Mvx.RegisterType<ITaskAdapter, TaskAdapter>();

            // Repositories are built anew for each consumer that resolves them.
            Mvx.RegisterType<IAuthenticationRepository, AuthenticationRepository>();
            Mvx.RegisterType<IBookRepository, BookRepository>();
            Mvx.RegisterType<IBookPageRepository, BookPageRepository>();
            Mvx.RegisterType<IBookUsageRepository, BookUsageRepository>();
            Mvx.RegisterType<INoteBookRepository, NoteBookRepository>();
            Mvx.RegisterType<IWorkBookRepository, WorkBookRepository>();
            Mvx.RegisterType<IMultiBookRepository, MultiBookRepository>();
            Mvx.RegisterType<IMultibookChapterStatusRepository, MultibookChapterStatusRepository>();

            // These six are built once, on their first resolve, and every later consumer receives
            // that same object.
            Mvx.LazyConstructAndRegisterSingleton<IBooksService, BooksService>();
            Mvx.LazyConstructAndRegisterSingleton<IBookOpenService, BookOpenService>();
            Mvx.LazyConstructAndRegisterSingleton<IWorkBookService, WorkBookService>();
            Mvx.LazyConstructAndRegisterSingleton<IMultibookUmaHandleService, MultibookUmaHandleService>();
            Mvx.LazyConstructAndRegisterSingleton<IPdfViewModelService, PdfViewModelService>();
            Mvx.LazyConstructAndRegisterSingleton<ITimedDatabaseUpdater, TimedDatabaseUpdater>();
            // Services from here on are built per resolve. ProductService, SupportService and
            // DemoBookService hold only injected references, and ProductService keeps its search
            // history in the settings. Separate instances of these three therefore still see the
            // same data.
            Mvx.RegisterType<IAppDeactivatedService, AppDeactivatedService>();
            Mvx.RegisterType<IBookUnlockService, BookUnlockService>();
            Mvx.RegisterType<ICommonActionService, CommonActionService>();
            Mvx.RegisterType<IDownloadService, DownloadService>();
            Mvx.RegisterType<INoteBookService, NoteBookService>();
            Mvx.RegisterType<ISearchIndexService, NoSearchIndexService>();
            Mvx.RegisterType<ISessionService, SessionService>();
            Mvx.RegisterType<IStaticContentService, StaticContentService>();
            Mvx.RegisterType<ITestUsageService, TestUsageService>();
            Mvx.RegisterType<IUmaBooksService, UmaBooksService>();
            Mvx.RegisterType<IPurchasableProductsService, PurchasableProductsService>();
            Mvx.RegisterType<IMultiBookService, MultiBookService>();
            Mvx.RegisterType<IMultibookAssetOpenService, MultibookAssetOpenService>();
            Mvx.RegisterType<IMultibookAssetFullDownloaderService, MultibookAssetFullDownloaderService>();
            Mvx.RegisterType<IMultibookSetupService, MultibookSetupService>();
            Mvx.RegisterType<IProductService, ProductService>();
            Mvx.RegisterType<ISupportService, SupportService>();
            Mvx.RegisterType<IDemoBookService, DemoBookService>();

            // The nested helper classes are registered under their own type, so each resolve
            // builds a fresh helper with its constructor dependencies filled from the container.
            Mvx.RegisterType<PurchasableProductsService.DataServiceHelper, PurchasableProductsService.DataServiceHelper>();
            Mvx.RegisterType<UmaBooksService.DataServiceHelper, UmaBooksService.DataServiceHelper>();
            Mvx.RegisterType<MultibookAssetFullDownloaderService.ServiceHelper, MultibookAssetFullDownloaderService.ServiceHelper>();
            Mvx.RegisterType<MultibookUmaHandleService.MainServiceHelper, MultibookUmaHandleService.MainServiceHelper>();
            Mvx.RegisterType<MultibookUmaHandleService.ChapterDownloadServiceHelper, MultibookUmaHandleService.ChapterDownloadServiceHelper>();
            Mvx.RegisterType<MultibookUmaHandleService.ChapterContentMoveServiceHelper, MultibookUmaHandleService.ChapterContentMoveServiceHelper>();

            // The view model is only named here; MvvmCross shows it when the platform starts the
            // app, after Initialize has returned.
            RegisterAppStart<StartViewModel>();
        }
    }
}
