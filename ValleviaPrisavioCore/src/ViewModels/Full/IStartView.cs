/*
 * Start view actions: show latest or all products, show product actions, and close the drawer.
 */
namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public interface IStartView
    {
        void ShowLatestProducts();
        void ShowAllProducts();
        void ShowProductActions();
        void CloseDrawer();
    }
}
