/*
 * Exposes a read-only Path as a string array.
 */
namespace Vallevia.Prisavio.Core.ViewModels.Full
{
    public interface IIndexableViewModel
    {
        string[] Path { get; }
    }
}
