/*
 * Receives a loaded page's absolute path and holds a settable fullscreen flag.
 */
namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public interface IWebViewViewModel
    {
        void WebviewLoadedPage(string absolutePath);
        bool IsWebViewInFullscreen { get; set; }
    }
}
