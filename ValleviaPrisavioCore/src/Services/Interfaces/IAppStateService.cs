/*
 * Writes a view model's state, cleans it, and loads it back as an AppState.
 */
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Tools;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IAppStateService
    {
        void Write(IMvxViewModel viewModel);
        void Clean();
        AppState Load();
    }
}
