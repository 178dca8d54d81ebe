/*
 * Tile for a regular book. It wraps the book in a BookshelfBookViewModel and forwards unlock,
 * licence text, delete and download to that item. Opening, line building and status handling come
 * from the base class.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public class BookProductViewModel : AbstractBookProductViewModel
	{
		public BookProductViewModel (IMvxMessenger messenger, IBookRepository bookRepository, IBookOpenService bookOpenService, IBooksService booksService)
			: base(messenger, bookRepository, bookOpenService, booksService) {}
	
		public override bool IsDownloadable
		{
			// Downloadable only when the base IsOpenable holds, meaning the book's IsMyBook flag
			// is set, and the wrapped item also allows a download.
			get { return IsOpenable && Item.IsDownloadable; }
		}

		public override void SetBook(Book book, BookUsage bookUsage = null)
		{
			Item = new BookshelfBookViewModel(book);
			base.SetBook(book, bookUsage);
		}

		public BookshelfBookViewModel Item { get; set; }

		public override System.Windows.Input.ICommand UnlockCommand
		{
			get { return Item.UnlockCommand; }
		}
		public override string LicenseInformationString
		{
			get { return Item.LicenseInformationString; }
		}

		protected override void Delete()
		{
			Item.DeleteCommand.Execute(null);
		}
		protected override void Download()
		{
			Item.DownloadCommand.Execute(null);
		}
	}
}
