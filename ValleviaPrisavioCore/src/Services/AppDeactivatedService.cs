/*
 * Reads a cached static HTML page from the app data folder and sets the two deactivation flags in
 * settings from the page's h1 headers. CheckIfAppIsStillAlive builds the path with
 * GetFilePathOnDevice and reads the file. A missing file counts as the app being fine. Otherwise
 * each h1 text is tested against three patterns, and the matching flag helper writes both settings
 * together.
 */
using System;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Text.RegularExpressions;

namespace Vallevia.Prisavio.Core.Services
{
    public class AppDeactivatedService:IAppDeactivatedService
    {
        private readonly IMvxFileStore _fileStore;
        private readonly ISettings _settings;

        Regex AppIsFineString = new Regex("Wir sind prisavio");
        Regex AppWillBeDeactivatedString = new Regex("Wir ziehen um");
        Regex AppIsDeactivatedString = new Regex("Wir sind umgezogen");

        public AppDeactivatedService(IMvxFileStore fileStore,ISettings settings)
        {
            _fileStore = fileStore;
            _settings = settings;
        }

        async Task<string> GetFilePathOnDevice()
        {
            var folder = await _settings.GetAppDataFolder(AppDataFolders.StaticPageFolder);
            // Creates the static page folder if it is absent, so the page path always has a parent
            // folder.
            _fileStore.EnsureFolderExists(folder);

            return $"{folder}{_settings.PathSeperator}AppDeactivated.html";
        }

        void FlagAppAsFine()
        {
            _settings.ShouldShowAppDeactivationView = false;
            _settings.IsAppDeactivated = false;
        }

        void FlagAppAsDeactivated()
        {
            _settings.ShouldShowAppDeactivationView = true;
            _settings.IsAppDeactivated = true;
        }

        void FlagAppAsSoonToBeDeactivated()
        {
            _settings.ShouldShowAppDeactivationView = true;
            _settings.IsAppDeactivated = false;
        }

        public async Task CheckIfAppIsStillAlive()
        {
            _fileStore.TryReadTextFile(await GetFilePathOnDevice(),out string contents);

            // A missing or unreadable file leaves contents null, which clears both flags.
            if(contents == null)
            {
                FlagAppAsFine();
                return;
            }

            // (?s) lets the dot span line breaks, and the lazy quantifiers keep each match inside
            // a single h1 element, capturing only its inner text.
            var headerRgx = new Regex(@"(?s)<h1.*?>(.+?)</h1>");
            var matches = headerRgx.Matches(contents);

            // Headers are handled in document order, so when several match, the last matching
            // header decides the final flags; a header matching none of the patterns changes
            // nothing.
            foreach (Match m in matches)
            {
                var h1 = m.Groups[1];

                // The patterns are tested in this order, so a header matching more than one takes
                // the first branch.
                if (AppWillBeDeactivatedString.IsMatch(h1.Value))
                    FlagAppAsSoonToBeDeactivated();
                else if (AppIsDeactivatedString.IsMatch(h1.Value))
                    FlagAppAsDeactivated();
                else if (AppIsFineString.IsMatch(h1.Value))
                    FlagAppAsFine();
            }
        }
    }
}
