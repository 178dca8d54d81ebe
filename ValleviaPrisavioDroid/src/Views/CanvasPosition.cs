/*
 * Two values naming a canvas side, either left or right.
 */
namespace Vallevia.Prisavio.Droid.Views
{
    public enum CanvasPosition
    {
        Left,
        Right
    }
}
