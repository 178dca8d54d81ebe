/*
 * Messenger payload naming a book and a page, which ToMvxBundle turns into navigation parameters.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.Messages
{
    public class ShowBookMessage : MvxMessage
    {
        public int BookId { get; set; }
        public int PageNumber { get; set; }

        public ShowBookMessage(object sender, int bookId, int pageNumber)
            : base(sender)
        {
            BookId = bookId;
            PageNumber = pageNumber;
        }

        public MvxBundle ToMvxBundle()
        {
            // Values are stored as strings under "Id" and "Page"; e.g. book 7, page 12 gives
            // {"Id":"7","Page":"12"}, which ExtractIntData can read back.
            return new MvxBundle {Data =
                    {
                        ["Id"] = BookId.ToString(),
                        ["Page"] = PageNumber.ToString()
                    }};
        }
    }
}
