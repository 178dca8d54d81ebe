/*
 * Product categories numbered in declaration order, from Book (0) to Demo (7).
 */
namespace Vallevia.Prisavio.Core.Models
{
    public enum ProductType
    {
        Book,
        Workbook,
        Multibook,
        Notebook,
        Uma,
        Excluded,
        ExamCoach,
        Demo
    }
}
