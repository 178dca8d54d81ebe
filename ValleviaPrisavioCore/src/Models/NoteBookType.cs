/*
 * Two notebook kinds; Whiteboard is 0 and the default, and MaterialImport is 1.
 */
namespace Vallevia.Prisavio.Core.Models
{
    public enum NoteBookType
    {
        Whiteboard,
        MaterialImport,
    }
}
