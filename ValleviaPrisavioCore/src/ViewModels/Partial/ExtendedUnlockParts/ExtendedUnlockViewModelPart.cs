/*
 * Base for the unlock-screen parts, adding a Stop hook that does nothing unless overridden.
 */
using Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.ExtendedUnlockParts
{
    public abstract class ExtendedUnlockViewModelPart : PrisavioPartialViewModel
    {
        public virtual void Stop()
        {
        }
    }
}
