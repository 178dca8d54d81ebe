/*
 * Support request form data. Every string starts empty rather than null, Date is stamped when the
 * instance is created, and additional info starts enabled.
 */
using System;

namespace Vallevia.Prisavio.Core.Models
{
    public class SupportModel
    {
        public string AppVersion { get; set; } = String.Empty;
        public string UnlockedBooksInfo { get; set; } = String.Empty;
        public string Email { get; set; } = String.Empty;
        public string Message { get; set; } = String.Empty;
        public DateTime Date { get; set; } = DateTime.Now;
        public string Key { get; set; } = String.Empty;
        public bool AdditionalInfoEnabled { get; set; } = true;
    }
}
