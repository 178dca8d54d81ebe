/*
 * Common base for dialog view models. The owner assigns TaskCompletionSource and the dialog
 * completes it from its commands. DefaultResponse is the abstract fallback value each dialog
 * declares.
 */
using System.Threading.Tasks;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Dialogs
{
    public abstract class DialogBase : MvxNotifyPropertyChanged
    {
        public abstract object DefaultResponse { get; }

        protected DialogBase(IMvxBundle bundle = null)
        {
        }

        public IMvxLanguageBinder TextSource
        {
            get
            {
                // Returns a new binder on every read rather than caching one.
                return new MvxLanguageBinder("","");
            }
        }
        public TaskCompletionSource<object> TaskCompletionSource { get; set; }
        public virtual void Init(IMvxBundle bundle = null) { }
    }
}
