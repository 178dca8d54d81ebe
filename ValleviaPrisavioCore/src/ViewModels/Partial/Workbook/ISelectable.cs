/*
 * Lets implementing items expose a selected state that callers can read and set.
 */
using Vallevia.Prisavio.Core.Models.Workbook;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Workbook
{
    public interface ISelectable
    {
        bool IsSelected { get; set; }
    }
}
