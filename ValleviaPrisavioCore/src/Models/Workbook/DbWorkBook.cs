/*
 * Stored per-workbook state: the product JSON URL and content, search history, homework, and
 * dialog and progress fields that can stay unset.
 */
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class DbWorkBook : BaseModel
    {
        public string ProductJsonUrl { get; set; }

        public string ProductJsonContent { get; set; }

        public string SearchHistory { get; set; }

        public string Homework { get; set; }

        public bool? DownloadDialogDismissed { get; set; }

        public int? ProgressIndex { get; set; }
    }
}
