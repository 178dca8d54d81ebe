/*
 * Kinds of change to a book; Selected is 0 and Excluded is 4.
 */
namespace Vallevia.Prisavio.Core.Messages
{
    public enum BookAction
    {
        Selected,
        Unselected,
        Unlocked,
        Included,
        Excluded
    }
}
