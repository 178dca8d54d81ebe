/*
 * Resolves localized texts for MvvmCross by joining the namespace, type and name keys into one
 * dotted key and looking it up in the JSON strings query service. Failed lookups and failed
 * formatting are logged and return an empty string, so callers get no exception from here.
 */
using System;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Services.Interfaces;
using System.Text;

namespace Vallevia.Prisavio.Core.Services
{
    public class JsonTextProvider : IMvxTextProvider
    {
        private IJsonStringsQueryService _stringsQueryService;

        public JsonTextProvider(IJsonStringsQueryService stringsQueryService)
        {
            _stringsQueryService = stringsQueryService;
        }

        public string GetText(string namespaceKey, string typeKey, string name)
        {
            // Keys are prepended in reverse order so the result reads namespace.type.name, e.g.
            // (App, Login, Title) gives App.Login.Title and an empty type key gives App.Title.
            var queryStr = new StringBuilder(name);

            if (!string.IsNullOrEmpty(typeKey))
                queryStr.Insert(0, typeKey + ".");

            if (!string.IsNullOrEmpty(namespaceKey))
                queryStr.Insert(0, namespaceKey + ".");

            var query = queryStr.ToString();

            if (string.IsNullOrEmpty(query))
                return string.Empty;

            try
            {
                return _stringsQueryService.Query(query);
            }
            catch (Exception)
            {
                Mvx.Error("GetText failed: No value found for: " + query + ".");
                return string.Empty;
            }
        }

        public string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs)
        {
            var result = GetText(namespaceKey, typeKey, name);

            // An empty text is returned unformatted, so a missing key stays empty.
            if (string.IsNullOrEmpty(result))
                return result;

            try
            {
                return string.Format(result, formatArgs);
            }
            catch (Exception)
            {
                // A text with a placeholder index beyond the supplied arguments, e.g. {1} with one
                // argument, makes string.Format throw and ends here.
                Mvx.Error(string.Format("GetText with formatArgs failed. {0} did not have appropriate placeholders for all {1} arguments.", result, formatArgs.Length));
                return string.Empty;
            }
        }
    }
}
