/*
 * Reads a locally stored HTML file and extracts the trimmed text of its div whose id is page-main,
 * using HtmlAgilityPack for parsing.
 */
using System;
using System.Linq;
using Cirrious.MvvmCross.Plugins.File;
using HtmlAgilityPack;

namespace Vallevia.Prisavio.Core.Services
{
    public class AppDeactivationPreparation
    {
        private readonly IMvxFileStore _fileStore;

        public AppDeactivationPreparation(IMvxFileStore fileStore)
        {
            _fileStore = fileStore;
        }

        public string GetLocalContent(string filePath)
        {
            string content = null;
            // content stays null when the read fails, so callers get null for a missing file.
            _fileStore.TryReadTextFile(filePath, out content);
            return content;
        }

        public string GetPageContent(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(text);

            // Takes the first div whose id is exactly page-main; with no such div, the
            // null-conditional chain returns null instead of throwing.
            var jqOutput = htmlDocument.DocumentNode.Descendants("div").
                                     FirstOrDefault(x => x.Attributes["id"]?.Value == "page-main")
                                     ?.InnerText?.Trim();

            return jqOutput;
        }
    }
}
