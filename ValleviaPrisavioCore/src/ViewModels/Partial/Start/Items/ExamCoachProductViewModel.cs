/*
 * Tile for an exam coach product. All behaviour comes from MultibookProductViewModel, and the
 * constructor only passes its services on.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Services.Multibook;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class ExamCoachProductViewModel : MultibookProductViewModel
	{		
		public ExamCoachProductViewModel (IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IMultiBookService multiBookService, IBooksService booksService, IMultibookAssetFullDownloaderService multibookAssetFullDownloaderService)
			: base(messenger, bookRepository, bookOpenService, multiBookService, booksService, multibookAssetFullDownloaderService)
		{
		}
	}
}
