/*
 * Saves web pages into a local static-page folder and keeps a local deactivation page up to date.
 * Both save paths write the same thing: a CSS style block from CreateStaticContentCss, then the
 * fetched HTML with script, noscript, style and self-closed link tags removed and root-relative
 * hrefs made absolute. DownloadStaticPage returns the path it wrote. PrepareIsAppAliveCheck
 * fetches a fixed portal URL and acts on the status code. It may refresh the local page and reset
 * a dismissal setting, write a bundled resource instead, or delete the file.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Acr.MvvmCross.Plugins.Network;
using System.Text;

namespace Vallevia.Prisavio.Core.Services
{
    public class StaticContentService : IStaticContentService
    {
        #region Constructor
        private readonly IMvxFileStore _fileStore;
        private readonly ISettings _settings;
        private readonly INetworkService _networkService;
        private readonly IHttpService _httpService;
        private readonly IMvxResourceLoader _resourceLoader;
        private readonly AppDeactivationPreparation _contentPreparation;

        public StaticContentService(IMvxFileStore fileStore, ISettings settings, INetworkService networkService, IHttpService httpService, IMvxResourceLoader resourceLoader)
        {
            _fileStore = fileStore;
            _settings = settings;
            _networkService = networkService;
            _httpService = httpService;
            _resourceLoader = resourceLoader;
            // Shares the file store and is used only by PrepareIsAppAliveCheck to read the stored
            // page and derive the content it compares.
            _contentPreparation = new AppDeactivationPreparation(fileStore);
        }

        #endregion

        public async Task<string> DownloadStaticPage(string url, string localFileName)
        {
            // make sure the parent folder exists
            var parentFolder = await _settings.GetAppDataFolder(AppDataFolders.StaticPageFolder);
            _fileStore.EnsureFolderExists(parentFolder);

            // An empty or failed response (no content) returns an empty string instead of a path
            // and writes no file, so any earlier copy of the page stays on disk.
            var content = await _httpService.GetString(new Uri(url), CancellationToken.None);

            if (string.IsNullOrEmpty(content))
            {
                return string.Empty;
            }

            // The path is the folder, the separator setting and the given name joined in that
            // order; the name is used as passed.
            var filePathOnDevice = parentFolder + _settings.PathSeperator + localFileName;

            // The style block is written ahead of the stripped HTML, so it comes before any markup
            // from the page itself.
            _fileStore.WriteFile(filePathOnDevice, CreateStaticContentCss() + StripUnwantedTags(content));

            return filePathOnDevice;
        }

        private static string StripUnwantedTags(string input)
        {
            var regexScript = new Regex("<script[^>]*>[\\s\\S]*?</script>");
            var regexLink = new Regex("<link[^>]*/>");
            var regexNoScript = new Regex("<noscript[^>]*>[\\s\\S]*?</noscript>");
            var regexStyle = new Regex("<style[^>]*>[\\s\\S]*?</style>");
            return regexStyle.Replace(regexNoScript.Replace(regexLink.Replace(regexScript.Replace(input, string.Empty), string.Empty), string.Empty), string.Empty).Replace("href=\"/", "href=\"https://www.schoolportal.example/");
        }

        /// <summary>
        /// Creates the static content CSS.
        /// </summary>
        /// <returns>The static content css.</returns>
        private static StringBuilder CreateStaticContentCss()
        {
            // These rules hide the header, footer, second column, subtitles, categories and every
            // image, and force the colours and font sizes shown.
            var content = new StringBuilder();
            content.Append("<style type='text/css'>");
            content.Append("#page-main{ background: white !important; padding: 2em !important; }");
            content.Append("#page-header, #page-footer, #col2, .article-subtitle, .category, img { display:none !important; }");
            content.Append("* { color: #7F827C; word-wrap: break-word !important; font-size: 14px; }");
            content.Append("body { background: #f7f7f7; padding: 8px 12px 8px 12px; }");
            content.Append("a { color: #03B2F0; }");
            content.Append("ul { margin: 0; padding: 0; list-style-type: none; }");
            content.Append("li { padding: 5px; list-style-type: none; }");
            content.Append("h1, h2, h3, h4, h5, h6 { color: #5C5D62;}");
            content.Append("h1, .article-title { font-size: 18px; }");
            content.Append("h2 { font-size: 16px; }");
            content.Append("h2 a { float: right; }");
            content.Append("h2 .accordionContainer a { float: none; }");
            content.Append("h3,h4,h5,h6 { font-size: 14px; }");
            content.Append("h3 a  { color: #5C5D62; text-decoration: none; pointer-events: none; cursor: default; }");
            content.Append("h1 p, h2 p, h3 p {font-size: 14px; font-weight: normal; }");

            content.Append("</style>");
            return content;
        }

        public async Task PrepareIsAppAliveCheck()
        {
            var parentFolder = await _settings.GetAppDataFolder(AppDataFolders.StaticPageFolder);
            _fileStore.EnsureFolderExists(parentFolder);

            var filePath = parentFolder + _settings.PathSeperator + "AppDeactivated.html";

            var result = await GetRemoteContent();

            // Status codes other than 200 and 503 fall through with no action, leaving any stored
            // page as it was.
            switch (result.StatusCode)
            {
                case 200:
                    var localContent = _contentPreparation.GetLocalContent(filePath);
                    var remoteContent = _contentPreparation.GetPageContent(result.Content);

                    // The dismissal setting is reset only when the stored and fetched content
                    // differ, but the file is rewritten in both cases.
                    var isSame = _contentPreparation.GetPageContent(localContent) == remoteContent;
                    if (!isSame)
                    {
                        _settings.DidDismissAppDeactivatedView = false;
                    }

                    _fileStore.WriteFile(filePath, CreateStaticContentCss() + StripUnwantedTags(result.Content));
                    return;
                case 503:
                    // On 503 with no network connection the method returns and leaves the stored
                    // file untouched.
                    var isConnected = _networkService.IsConnected;

                    if (!isConnected)
                    {
                        return;
                    }

                    // Past the fixed date the bundled page is written in place of the remote one;
                    // before it, any stored page is deleted.
                    if (IsAfterKillSwitchDate())
                    {
                        _fileStore.WriteFile(filePath, CreateStaticContentCss() + StripUnwantedTags(_resourceLoader.GetTextResource("Pages/AppDeactivated.html")));
                    }
                    else
                    {
                        _fileStore.DeleteFile(filePath);
                    }
                    return;
            }
        }

        private bool IsAfterKillSwitchDate()
        {
			// Compares local time with midnight at the start of the fixed day, so any moment later
			// that same day already counts as after.
			return DateTime.Now > new DateTime(2021, 12, 31);
        }

        private Task<HttpResult> GetRemoteContent()
        {
            // Only the StatusCode and Content of the returned result are used, by
            // PrepareIsAppAliveCheck.
            return _httpService.Get(new Uri("https://www.schoolportal.example/portal/portal-app"), CancellationToken.None, false);
        }
    }
}
