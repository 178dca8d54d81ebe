/*
 * Contract for a view that shows an index for a given fragment and hides it.
 */
namespace Vallevia.Prisavio.Droid.Views
{
    public interface IViewWithIndex
    {
        void ShowIndex(PrisavioBaseFragment fragment);
        void HideIndex();
    }
}
