/*
 * Serves as the base for view models that display a static document from a local file.
 * GetStaticPage downloads the remote document into the app's static page folder. If no file exists
 * at the target path afterwards, it writes a bundled text resource from "Pages/" there instead.
 * The resulting path is cached in Document, so later calls return it without downloading again.
 * Subclasses supply the title, file name, remote location and the analytics content that Report
 * sends.
 */
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Services;
using Beltavio.Core;

namespace Vallevia.Prisavio.Core.ViewModels.Partial
{
    using System;
    using Cirrious.CrossCore.Platform;
    using Cirrious.MvvmCross.Plugins.File;
    using Vallevia.Prisavio.Core.Services.Interfaces;

    public abstract class StaticPageViewModel : PrisavioPartialViewModel
    {
        protected IBeltavioService BeltavioService;
        protected IMvxFileStore FileStore;
        protected IMvxResourceLoader ResourceLoader;
        protected ISettings Settings;

        /// <summary>
        /// Set inside GetStaticPage and read by the fallback when it creates the folder, so the
        /// fallback must run after this is assigned.
        /// </summary>
        string _baseLocation;
        private readonly IStaticContentService _staticContentService;

        protected abstract BeltavioContent BeltavioContent { get; }
        public abstract string Title { get; }
        public abstract string DocumentFile { get; }
        public abstract string RemoteDocumentLocation { get; }

        protected StaticPageViewModel()
        {
            // Services are resolved from the Mvx IoC container rather than injected, so subclasses
            // can keep parameterless constructors.
            BeltavioService = Mvx.Resolve<IBeltavioService>();
            Settings = Mvx.Resolve<ISettings>();
            FileStore = Mvx.Resolve<IMvxFileStore>();
            ResourceLoader = Mvx.Resolve<IMvxResourceLoader>();
            _staticContentService = Mvx.Resolve<IStaticContentService>();
        }

        public async Task<string> GetStaticPage()
        {
            // A cached path short-circuits the call, so download and fallback happen once per
            // instance.
            if (Document != null)
            {
                return Document;
            }

            _baseLocation = await Settings.GetAppDataFolder(AppDataFolders.StaticPageFolder);

            // Whatever the download outcome, the code continues and builds the path; the file
            // check below decides whether the download produced a file.
            await _staticContentService.DownloadStaticPage(RemoteDocumentLocation, DocumentFile);

            // For example, folder "/data/static", separator "/" and file "tos.html" give
            // "/data/static/tos.html".
            Document =  _baseLocation + Settings.PathSeperator + DocumentFile;
            UseResourceIfDownloadFailedAndNoCacheExists(Document);

            // Notifies bindings that read Document directly instead of awaiting this method.
            RaisePropertyChanged(() => Document);

            return Document;
        }

        private void UseResourceIfDownloadFailedAndNoCacheExists(string document)
        {
            // An existing file, either freshly downloaded or cached from an earlier run, is kept
            // untouched.
            if (FileStore.Exists(document))
            {
                return;
            }
            
            FileStore.EnsureFolderExists(_baseLocation);
            // The resource is looked up by the same file name under "Pages/", so each DocumentFile
            // needs a bundled counterpart.
            FileStore.WriteFile(Document, ResourceLoader.GetTextResource("Pages/" + DocumentFile));
        }

        public string Document { get; private set; }

        /// <summary>
        /// Builds the navigation bundle that carries the page id under the "Page" key.
        /// </summary>
        protected static IMvxBundle GetDataBundle(string staticPageId)
        {
            var mvxBundle = new MvxBundle();
            mvxBundle.Data.Add("Page", staticPageId);

            return mvxBundle;
        }

        public virtual void Report()
        {
            // Virtual, so subclasses can change how the page view is recorded.
            BeltavioService.Session.AddPageView(BeltavioContent);
        }
    }
}
