/*
 * Two interfaces for titled items; the derived one adds an integer Index and a Description to the
 * inherited Title.
 */
namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public interface IObjectWithIndexTitle
    {
        string Title { get; set; }
    }

    public interface IObjectWithIndexTitleDescription : IObjectWithIndexTitle
    {
        int Index { get; set; }

        string Description { get; set; }
    }
}
