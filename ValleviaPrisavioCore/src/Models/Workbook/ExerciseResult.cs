using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    /// <summary>
    /// An exercise's results as the workbook page reports them: a list of answers or a message,
    /// or an error.
    /// </summary>
    public class ExerciseResult
    {
        public IEnumerable<string> List { get; set; }

        public string Message { get; set; }

        public bool HasError { get; set; }

        public string Error { get; set; }
    }
}
