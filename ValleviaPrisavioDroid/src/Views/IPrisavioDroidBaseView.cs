/*
 * Contract for a view that shows an alert from an HTML message string.
 */
namespace Vallevia.Prisavio.Droid.Views
{
    public interface IPrisavioDroidBaseView
    {
        void ShowAlert(string htmlMessage);
    }
}
