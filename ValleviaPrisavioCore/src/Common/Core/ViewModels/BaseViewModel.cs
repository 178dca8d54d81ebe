using Cirrious.MvvmCross.ViewModels;

namespace Common.Core.ViewModels
{
    /// <summary>
    /// Root of the app's view models.
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel
    {
    }
}
