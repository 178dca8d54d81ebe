/*
 * Parses each product JSON into a WorkBook and collects the exercise, engine and design pack
 * addresses of its texts into a set. FindDiff returns the old set's addresses that are missing
 * from the new one.
 */
using System.Collections.Generic;
using System.Linq;
using Vallevia.Prisavio.Core.Models.Workbook;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Tools.ServiceHelper
{
    /// <summary>
    /// Compares two product JSONs of a workbook and lists the content zips the new one no longer
    /// names, so their downloaded copies can be deleted.
    /// </summary>
    public class WorkbookDiffFinder
    {
        private readonly IJsonSerializationService _jsonSerializationService;

        public WorkbookDiffFinder(IJsonSerializationService jsonSerializationService)
        {
            _jsonSerializationService = jsonSerializationService;
        }

        public WorkbookDiff FindDiff(string oldProductJson, string newProductJson)
        {
            // The new set is built once, so each old address costs one hash lookup: old {a, b} and
            // new {b, c} give [a].
            var newUrls = ContentUrls(newProductJson);
            return new WorkbookDiff
            {
                ObsoleteUrls = ContentUrls(oldProductJson).Where(x => !newUrls.Contains(x)).ToList()
            };
        }

        private HashSet<string> ContentUrls(string productJson)
        {
            // A blank JSON, or a WorkBook without texts, yields an empty set. A blank old JSON
            // therefore gives no obsolete addresses, and a blank new one marks all old ones
            // obsolete.
            var texts = string.IsNullOrWhiteSpace(productJson)
                ? null
                : _jsonSerializationService.DeSerializeString<WorkBook>(productJson).Texts;
            return new HashSet<string>((texts ?? new List<Text>())
                .SelectMany(x => new[] { x.ExerciseUrl, x.EngineUrl, x.DesignPackUrl })
                .Where(x => !string.IsNullOrWhiteSpace(x)));
        }
    }

    public class WorkbookDiff
    {
        public IList<string> ObsoleteUrls { get; set; }
    }
}
