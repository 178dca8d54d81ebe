/*
 * Lets an object expose a replaceable SmartCollection of bookshelf book view models.
 */
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.ViewModels.Partial;

namespace Vallevia.Prisavio.Core.Hosts
{
    public interface IBookHolder
    {
        SmartCollection<BookshelfBookViewModel> Books { get; set; }
    }
}
