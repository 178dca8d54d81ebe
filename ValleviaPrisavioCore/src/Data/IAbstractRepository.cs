/*
 * Lets repositories share access to the app settings.
 */
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Data
{
    public interface IAbstractRepository
    {
        ISettings Settings { get; }
    }
}
