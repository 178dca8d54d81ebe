/*
 * Looks up localized strings by JSON path in the Strings.json resource. The resource is loaded and
 * parsed on the first query, and the resulting JObject is cached for all later queries.
 */
using Cirrious.CrossCore.Platform;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Newtonsoft.Json.Linq;

namespace Vallevia.Prisavio.Core.Services
{
    public class JsonStringsQueryService : IJsonStringsQueryService
    {
        JObject _localizedStrings;
        readonly IMvxResourceLoader _resourceLoader;
        readonly IJsonSerializationService _jsonSerializationService;

        public JsonStringsQueryService(IMvxResourceLoader resourceLoader, IJsonSerializationService jsonSerializationService)
        {
            _resourceLoader = resourceLoader;
            _jsonSerializationService = jsonSerializationService;
        }

        JObject GetLocalizedStrings()
        {
            // The resource is read and deserialized only while no cached object exists.
            if (_localizedStrings is null)
            {
                string stringContent = _resourceLoader.GetTextResource("Strings.json");

                _localizedStrings = _jsonSerializationService.DeSerializeString(stringContent);
            }

            return _localizedStrings;
        }

        public string Query(string key)
        {
            // SelectToken takes a JSON path such as a dotted key. An unknown key makes it return
            // null, and ToString on that null throws a NullReferenceException.
            return GetLocalizedStrings().SelectToken(key).ToString();
        }
    }
}
